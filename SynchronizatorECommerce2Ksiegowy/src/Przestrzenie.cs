// Przestrzeń nazw, którą CeneoXML.cs wymienia w using, a z której nic nie używa.
namespace EvroTec.Sync.JetLedger { }
