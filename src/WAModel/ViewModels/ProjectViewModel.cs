/*
 * Declares an empty class marked serializable, with no properties or behavior.
 */
namespace QuasaLia.WAModel.ViewModels {
    [global::System.Serializable]
    public class ProjectViewModel {
    }
}
