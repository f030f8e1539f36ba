// Przestrzeń nazw wymieniona w using plików modeli; nic z niej nie jest używane.
namespace EvroTec.Json2CsConverter { }
