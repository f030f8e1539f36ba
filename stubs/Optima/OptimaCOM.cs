// Stand-in for the ERP's COM type library types that OptimaProvider's interop declarations name but the
// project lacks. Plain declarations only: OptimaProvider has no code that uses them, so they carry no
// members. Compiled into OptimaProvider.

namespace CDNBase
{
    /// <summary>Base of the ERP's COM objects (Application, Login, AdoSession).</summary>
    public interface IBaseRoot
    {
    }

    /// <summary>Session object returned by ILogin.CreateSession.</summary>
    public interface AdoSession : IAdoSession
    {
    }
}

namespace CDNHeal
{
    /// <summary>Contractor (customer or supplier) base of IKontrahent.</summary>
    public interface IPodmiot
    {
    }

    /// <summary>Contractor address.</summary>
    public interface Adres
    {
    }

    /// <summary>Contractor tax number.</summary>
    public interface NumerNIP
    {
    }
}

namespace OP_KASBOLib
{
    /// <summary>Payment form of a trade document.</summary>
    public interface FormaPlatnosci
    {
    }
}
