namespace Tetris.Properties
{
    /// <summary>
    /// Classe di risorse fortemente tipizzata, per la ricerca di stringhe localizzate e così via.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Tetris.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Logo del gioco (segnaposto vuoto: l'immagine originale manca).
        /// </summary>
        internal static global::System.Drawing.Bitmap TetrITIS_Logo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TetrITIS_Logo"); }
        }

        /// <summary>
        /// Sfondo del gioco (segnaposto vuoto: l'immagine originale manca).
        /// </summary>
        internal static global::System.Drawing.Bitmap Tetris_Background
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Tetris_Background"); }
        }
    }
}
