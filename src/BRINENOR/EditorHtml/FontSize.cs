/*
 * Seven font sizes, One through Seven (0 to 6), then NA (7).
 */
namespace BRINENOR.EditorHtml {
    public enum FontSize {
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        NA
    }
}
