/*
 * Three selection kinds: Text (0), Control (1) and None (2).
 */
namespace BRINENOR.EditorHtml {
    public enum SelectionType {
        Text,
        Control,
        None
    }
}
