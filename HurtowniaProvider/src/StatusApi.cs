/*
 * API call outcomes; Ok, being first, is the default value.
 */
namespace HurtowniaProvider
{
    public enum StatusApi
    {
        Ok,
        BladOgolny,
        SesjaWygasla,
        BladLogowania,
        BrakUprawnien
    }
}
