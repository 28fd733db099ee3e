/*
 * Mutable pair of a table name and a column name, both set by the constructor.
 */
namespace BriroRex.Core.Data
{
    public class RelationDefinition
    {
        public RelationDefinition(string tableName, string columnName)
        {
            TableName = tableName;
            ColumnName = columnName;
        }

        public string TableName { get; set; }
        public string ColumnName { get; set; }
    }
}
