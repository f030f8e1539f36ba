// Przestrzenie nazw, które pliki wtyczek wymieniają w using, a z których nic nie używają.
namespace EvroTec.Json2CsConverter { }
namespace EvroTec.Sync.Core.Extensions { }
namespace EvroTec.Sync.JetLedger { }
namespace EvroTec.Sync.Vendor.DataProvider { }
namespace EvroTec.Sync.Vendor.Model { }
namespace EvroTec.SyncCommon { }
namespace EvroTec.Synchronizator2Ksiegowy.Inne { }
namespace LogSys.Exceptions { }
namespace SynchronizatorECommerce2Ksiegowy.Matryca { }
namespace SynchronizatorECommerce2Ksiegowy.Modele.Eksport { }
namespace SynchronizatorECommerce2Ksiegowy.Properties { }
