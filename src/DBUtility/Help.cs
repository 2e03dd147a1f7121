/*
 * Copies the first row of a DataTable into a new T, matching each public property to the column
 * with the same name and converting the value to the property's type.
 */
using System;
using System.Data;
using System.Reflection;

namespace ELBELIA.DBUtility
{
    /// <summary>
    /// DataTable 与实体的转换
    /// </summary>
    public class Help
    {
        /// <summary>
        /// 用表的第一行填充一个实体，按列名对应属性；无数据时返回 null
        /// </summary>
        public static T GetEntity<T>(DataTable table) where T : new()
        {
            // An empty table yields default(T), which is null for the entity classes, so callers
            // must null-check the result before reading fields.
            if (table.Rows.Count == 0)
            {
                return default(T);
            }
            DataRow row = table.Rows[0];
            T entity = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                // A missing column or a DBNull cell leaves the property at its initial value: null
                // for string or int?, and 0 for a plain long.
                if (!table.Columns.Contains(property.Name) || row[property.Name] == DBNull.Value)
                {
                    continue;
                }
                // Convert.ChangeType cannot target Nullable<int>, so int? is unwrapped to int
                // first; a decimal cell 3m then becomes 3. A value that can't be converted throws,
                // and no entity is returned.
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(entity, Convert.ChangeType(row[property.Name], type), null);
            }
            return entity;
        }
    }
}
