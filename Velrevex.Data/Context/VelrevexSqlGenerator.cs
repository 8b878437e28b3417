/*
 * Keeps PostgreSQL system column names out of generated migration SQL. Before table creation,
 * columns with those names are removed from the operation. Add, drop and alter operations on such
 * a column emit no SQL. Everything else goes to the Npgsql generator.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations.Model;
using System.Linq;
using System.Text;

namespace Velrevex.Data.Context
{
    public class VelrevexSqlGenerator :Npgsql.NpgsqlMigrationSqlGenerator
    {
        /// <summary>
        /// Matching uses the default case-sensitive string equality, so a column named "Xmin" is
        /// not filtered.
        /// </summary>
        private readonly String[] systemColumnNames =
                    new[] { "oid", "tableoid", "xmin", "cmin", "xmax", "cmax", "ctid" };

        protected override void Convert(CreateTableOperation createTableOperation)
        {
            // Matches are copied into an array first so the lazy Where query is not still reading
            // Columns while items are removed from it.
            ColumnModel[] systemColumns =
                createTableOperation.Columns.Where(x => systemColumnNames.Contains((x as PropertyModel).Name)).ToArray();

            foreach (ColumnModel systemColumn in systemColumns)
                createTableOperation.Columns.Remove(systemColumn);

            base.Convert(createTableOperation);
        }

        protected override void Convert(AddColumnOperation addColumnOperation)
        {
            if (systemColumnNames.Contains((addColumnOperation.Column as PropertyModel).Name))
                return;

            base.Convert(addColumnOperation);
        }

        protected override void Convert(DropColumnOperation dropColumnOperation)
        {
            // Drop operations carry only the column name, so the check reads Name directly.
            if (systemColumnNames.Contains(dropColumnOperation.Name))
                return;

            base.Convert(dropColumnOperation);
        }

        protected override void Convert(AlterColumnOperation alterColumnOperation)
        {
            if (systemColumnNames.Contains((alterColumnOperation.Column as PropertyModel).Name))
                return;

            base.Convert(alterColumnOperation);
        }
    }
}
