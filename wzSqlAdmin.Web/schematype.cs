/*
 * Selects the metadata query: both backends handle UserInfo specially and send every other value
 * to the default query.
 */
namespace wzSqlAdmin.Web
{
    public enum schematype
    {
        Nomi = 0,
        Colonne = 1,
        Identity = 2,
        Guid = 3,
        FileGroup = 4,
        Indici = 5,
        Constrains = 6,
        RifForeignKey = 7,
        RifView = 8,
        Procedure = 9,
        Parameters = 10,
        UserInfo = 11
    }
}
