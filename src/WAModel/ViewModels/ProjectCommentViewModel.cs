/*
 * Serializable class that carries one comment's text in a settable property.
 */
namespace QuasaLia.WAModel.ViewModels {
    [global::System.Serializable]
    public class ProjectCommentViewModel {
        public string Content { get; set; }
    }
}
