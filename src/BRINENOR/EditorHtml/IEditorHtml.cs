using System.Runtime.InteropServices;

namespace BRINENOR.EditorHtml {
    /// <summary>
    /// Editor HTML
    /// </summary>
    /// <remarks>Interfaccia duale: aggiungere o riordinare i membri cambia gli slot della vtable dei client COM esistenti</remarks>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("D0D8B113-0816-4C1A-8487-CA207EB7AF44")]
    public interface IEditorHtml {
        /// <summary>
        /// Ottiene o imposta il valore che determina se il controllo e` visibile
        /// </summary>
        bool Visible { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore che determina se il controllo e` abilitato
        /// </summary>
        bool Enabled { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore html dell'argomento
        /// </summary>
        string BodyHtml { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore testo dell'argomento
        /// </summary>
        string BodyText { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore che determina se inserire le immagini nell'editor si attiva la toolbar
        /// </summary>
        bool AllowImage { get; set; }
        /// <summary>
        /// Ridisegna l'editor
        /// </summary>
        void Refresh();
        /// <summary>
        /// Inizializza l'editor
        /// </summary>
        void Inizializza();
        /// <summary>
        /// Svuota l'editor
        /// </summary>
        void Clear();
        /// <summary>
        /// Chiude l'editor
        /// </summary>
        void Close();
        /// <summary>
        /// Stabilisce se il controllo dovrebbe essere abilitato o meno
        /// </summary>
        /// <param name="value"><b>True</b> se il controllo e` abilitato, altrimenti <b>False</b>.
        /// L'impostazione di default e` <b>True</b></param>
        void Locked(bool value);
    }
}
