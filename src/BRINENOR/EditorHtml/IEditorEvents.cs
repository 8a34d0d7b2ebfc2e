using System.Runtime.InteropServices;

namespace BRINENOR.EditorHtml {
    /// <summary>
    /// Eventi sull'editor
    /// </summary>
    [ComVisible(true)]
    [Guid("8A9FAFCB-3890-41FB-B420-D55B00F71175")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEditorEvents {
        /// <summary>
        /// Click
        /// </summary>
        [DispId(1)]
        void Click();
    }
}
