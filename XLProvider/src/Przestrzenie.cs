// Przestrzenie nazw, które pliki XLProvider wymieniają w using, a z których nic nie używają
// (pusta przestrzeń nazw innego zestawu nie jest widoczna, więc są zadeklarowane tutaj).
namespace CDN.ImportOld { }
namespace EvroTec.Synchronizator2Ksiegowy.Inne { }
namespace LogSys.Exceptions { }
namespace SynchronizatorECommerce2Ksiegowy.Matryca { }
namespace SynchronizatorECommerce2Ksiegowy.Modele.Eksport { }
namespace SynchronizatorECommerce2Ksiegowy.Properties { }
