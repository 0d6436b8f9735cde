/*
 * Looks up one comment's content in the ProjectComments table by id and wraps it in a view model.
 * The connection string named "QuasaLia" is read from configuration, and its provider name picks
 * the ADO.NET provider factory. That factory builds the connection, so no specific database client
 * is referenced.
 */
using System.Configuration;
using System.Data.Common;
using QuasaLia.WAModel.ViewModels;

namespace QuasaLia.WADAL.Projects {
    public class ProjectComments {
        public ProjectCommentViewModel GetCommentInfo(int commentId) {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["QuasaLia"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(setting.ProviderName);
            using (DbConnection connection = factory.CreateConnection()) {
                connection.ConnectionString = setting.ConnectionString;
                connection.Open();
                using (DbCommand command = connection.CreateCommand()) {
                    // The id goes in as a command parameter instead of being joined into the SQL
                    // text.
                    command.CommandText = "SELECT Content FROM ProjectComments WHERE Id = @Id";
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@Id";
                    parameter.Value = commentId;
                    command.Parameters.Add(parameter);
                    object content = command.ExecuteScalar();
                    // ExecuteScalar returns null when no row has this id, so callers get null.
                    if (content == null) {
                        return null;
                    }
                    return new ProjectCommentViewModel { Content = (string)content };
                }
            }
        }
    }
}
