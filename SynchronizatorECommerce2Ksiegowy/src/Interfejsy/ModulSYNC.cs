namespace SynchronizatorECommerce2Ksiegowy.Interfejsy
{
    /// <summary>
    /// klasa celem ktorej jest wymuszenie wymagan i dostostowanie wlasnych modulow synchronizacji
    /// </summary>
    public abstract class ModulSYNC
    {
        /// <summary>
        /// wersja programu
        /// </summary>
        public string Wersja { get; set; }
    }
}
