/*
 * Five ready stages in ascending order, Uninitialized (0) through Complete (4).
 */
namespace BRINENOR.EditorHtml {
    public enum ReadyState {
        Uninitialized,
        Loading,
        Loaded,
        Interactive,
        Complete
    }
}
