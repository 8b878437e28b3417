/*
 * Wraps one IRenvivelDBContext: it saves the context's tracked changes, rolls back changes to
 * single entities, and hands out sibling services that share the same context. It also writes
 * lists of records straight to PostgreSQL through a caller-supplied connection and transaction.
 * For bulk writes, InitializeBulkInsertSession creates a session id first. The insert and COPY
 * paths stamp that id on each record, then call SetNewIdentityValues to read back the generated
 * Ids. The update path stamps the id but reads nothing back.
 */
using Velrevex.Data.Model.Services.SatinalmaServices;
using Velrevex.Extensions;
using Velrevex.Interface;
using ExpressMapper.Extensions;
using Newtonsoft.Json;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;

namespace Velrevex.Data.Model.Services.StokServices
{
    /// <summary>
    /// Wraps one IRenvivelDBContext. Complete() saves the context's pending changes, and the Generate*
    /// methods write lists of records straight to PostgreSQL through a caller-supplied connection
    /// and transaction.
    /// </summary>
    public class BaseRenvivelService : IRenvivelService, IDisposable
    {
        /// <summary>
        /// The context shared by this service and every service GetService creates from it, so one
        /// Complete call saves work done through any of them.
        /// </summary>
        private IRenvivelDBContext _renvivelDbContext;
        /// <summary>
        /// Cache of services created by GetService, keyed by requested type, so each type is built
        /// at most once per instance.
        /// </summary>
        private Dictionary<Type, BaseRenvivelService> keyValuePairs = new Dictionary<Type, BaseRenvivelService>();
        /// <summary>
        /// Makes Dispose idempotent: the context is disposed only on the first call.
        /// </summary>
        private bool IsDisposed = false;
        public BaseRenvivelService(IRenvivelDBContext renvivelDBContext)
        {
            _renvivelDbContext = renvivelDBContext;
        }
        /// <summary>
        /// Sets the acting user's id on the shared context before saving, so the save runs with
        /// that WebUserId set.
        /// </summary>
        public UOWComplete Complete(int kullaniciid)
        {
            this._renvivelDbContext.WebUserId = kullaniciid;
            return Complete();
        }
        public UOWComplete Complete()
        {
            try
            {
                // SaveChanges returns the number of affected state entries: 0 maps to NoChange,
                // and any positive count maps to True.
                int changed = GetContext.SaveChanges();
                if (changed == 0)
                {
                    return new UOWComplete(UOWCommitResult.NoChange, "Değiştirilecek Kayıt Bulunamadı");

                }
                else if (changed > 0)
                {
                    return new UOWComplete(UOWCommitResult.True, "Kaydetme İşlemi Başarılı");
                }



                return new UOWComplete(UOWCommitResult.False, "Kaydetme İşlemi Başarısız");
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; the caller gets a False result whose message is the
                // full exception text.
                return new UOWComplete(UOWCommitResult.False, ex.ToString());
            }

        }
        /// <summary>
        /// Casts the wrapped context to DbContext; the result is null when the context does not
        /// derive from DbContext.
        /// </summary>
        public DbContext GetContext
        {
            get
            {
                return this._renvivelDbContext as DbContext;
            }
        }
        /// <summary>
        /// Builds T through Activator with the shared context as the single constructor argument,
        /// so T needs a constructor accepting IRenvivelDBContext. If T is not a
        /// BaseRenvivelService, the cast yields null, and that null is cached and returned.
        /// </summary>
        public T GetService<T>() where T : class
        {
            BaseRenvivelService deger;
            bool deger2 = this.keyValuePairs.TryGetValue(typeof(T), out deger);
            if (!deger2)
            {
                deger = Activator.CreateInstance(typeof(T), this.GetContext as IRenvivelDBContext) as BaseRenvivelService;
                this.keyValuePairs.Add(typeof(T), deger);
            }
            return deger as T;
        }

        /// <summary>
        /// Undoes pending changes to one tracked entity so the next SaveChanges ignores it;
        /// entities in any other state are returned untouched, and null is returned as is.
        /// </summary>
        public object RevertChanges(object kayiphrk)
        {

            if (kayiphrk == null)
                return kayiphrk;

            DbEntityEntry dbEntityEntry = GetContext.Entry(kayiphrk);

            switch (dbEntityEntry.State)
            {
                case EntityState.Modified:
                    // Copies the snapshot taken when the entity was loaded back over its current
                    // values before marking it Unchanged, so in-memory edits are lost too.
                    dbEntityEntry.CurrentValues.SetValues(dbEntityEntry.OriginalValues);
                    dbEntityEntry.State = EntityState.Unchanged;
                    break;
                case EntityState.Deleted:
                    dbEntityEntry.State = EntityState.Unchanged; //Revert changes made to deleted entity.
                    break;
                case EntityState.Added:
                    // A newly added entity has no row to restore, so it is detached and no INSERT
                    // is generated for it.
                    dbEntityEntry.State = EntityState.Detached;
                    break;
            }
            return kayiphrk;
        }


        public void Dispose()
        {
            Dispose(true);
            // No finalizer work is needed once the context has been released explicitly.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Inserts one row into bulkinsertsession and returns its generated Id; the result stays 0
        /// if the insert returns no row. The Generate* methods stamp this id on records so their
        /// rows can be found again.
        /// </summary>
        public int InitializeBulkInsertSession(NpgsqlConnection conn, NpgsqlTransaction tran)
        {
            int bulkinsertsessionid = 0;
            NpgsqlCommand command = new NpgsqlCommand("INSERT INTO bulkinsertsession(TsCreated) VALUES (now()) RETURNING Id;", conn, tran);
            NpgsqlDataReader reader = (NpgsqlDataReader)command.ExecuteReader();
            while (reader.Read())
            {
                bulkinsertsessionid = reader.GetInt32(0);
            }
            reader.Close();
            return bulkinsertsessionid;
        }
        /// <summary>
        /// Updates every record in DataList by Id, using one parameterized UPDATE per record. The
        /// statements are grouped into commands that stay under PostgreSQL's bind-parameter limit,
        /// and the list is returned with BulkInsertSessionId set.
        /// </summary>
        public List<T> GenerateUpdateQueryFromDataList<T>(string TableName, int SessionId, List<T> DataList, NpgsqlTransaction npgsqlTransaction, NpgsqlConnection npgsqlConnection)
        {
            List<string> PropertyNames = new List<string>();

            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

            foreach (PropertyInfo child in properties)
            {
                // Id is kept here, unlike in the insert and COPY paths, because the WHERE clause
                // needs it; it is also written back to itself in SET.
                if (child.Name == "Sirket" | child.Name == "xmin" | child.Name == "IzciId")
                {
                    continue;
                }

                // Properties carrying ExcludeDataTableMapping or NotMapped have no column and are
                // skipped.
                int cont = child.GetCustomAttributesData().Where(y => y.AttributeType == typeof(ExcludeDataTableMapping) || y.AttributeType == typeof(NotMappedAttribute)).Count();
                if (cont == 0)
                {
                    var propertyname = child.Name;

                    PropertyNames.Add(propertyname);
                }
            }

            List<NpgsqlCommand> NpgsqlCommands = new List<NpgsqlCommand>();

            List<List<NpgsqlParameter>> NpgsqlParameterGroups = new List<List<NpgsqlParameter>>();
            List<NpgsqlParameter> TempNpgsqlParameter = new List<NpgsqlParameter>();

            // PostgreSQL allows at most 65535 bind parameters per statement, so the batch is cut
            // before that.
            int maxvalue = 65000;
            for (int i = 0; i < DataList.Count; i++)
            {
                var item = DataList[i];

                PropertyInfo TempPropertyInfo = item.GetType().GetProperty("BulkInsertSessionId");

                if (TempPropertyInfo != null)
                {
                    TempPropertyInfo.SetValue(item, SessionId);
                }

                // The group is flushed before a record's parameters would push it past the limit,
                // so a record is never split across commands. With 10 columns, records 0 to 6499
                // give 65000 parameters; record 6500 then starts a new group.
                if (TempNpgsqlParameter.Count + PropertyNames.Count > maxvalue)
                {
                    List<NpgsqlParameter> csdsds = new List<NpgsqlParameter>();
                    csdsds.AddRange(TempNpgsqlParameter);
                    NpgsqlParameterGroups.Add(csdsds);

                    TempNpgsqlParameter.Clear();
                }

                List<string> TempPropertyNames = PropertyNames.ToList();

                for (int j = 0; j < TempPropertyNames.Count; j++)
                {
                    // The name encodes row and column, for example @p3_Name for record 3, so the
                    // statement builder below can regroup parameters by the text before the first
                    // underscore.
                    var parametername = String.Format("@p{0}_{1}", i, TempPropertyNames[j]);

                    var TempItem1 = item.GetType().GetProperty(TempPropertyNames[j]);
                    var value = TempItem1.GetValue(item);
                    if ((Nullable.GetUnderlyingType(TempItem1.PropertyType) ?? TempItem1.PropertyType).IsEnum && value != null)
                    {
                        // Enums are sent as their integer value.
                        value = (int)value;
                    }
                    TempPropertyNames[j] = TempPropertyNames[j] + "=" + parametername;

                    TempNpgsqlParameter.Add(new NpgsqlParameter(parametername, value == null ? DBNull.Value : value));
                }
            }
            List<NpgsqlParameter> TempNpgsqlParameter2 = new List<NpgsqlParameter>();
            TempNpgsqlParameter2.AddRange(TempNpgsqlParameter);
            // The remaining parameters become the last group.
            NpgsqlParameterGroups.Add(TempNpgsqlParameter2);


            for (int i = 0; i < NpgsqlParameterGroups.Count; i++)
            {
                var npgsqlCommand = new NpgsqlCommand();

                npgsqlCommand.Transaction = npgsqlTransaction;
                npgsqlCommand.Connection = npgsqlConnection;

                // Grouping by the @p{i} prefix puts each record's parameters together, in property
                // order.
                var groupedparameters = NpgsqlParameterGroups[i].Select(x => x.ParameterName).GroupBy(x => x.Split('_')[0]);

                var tmppps = new List<string>();
                foreach (var TempParameter in groupedparameters)
                {
                    var Id = TempParameter.ToList().FirstOrDefault(x => x.Split('_')[1] == "Id");
                    var joined = string.Join(",", TempParameter.ToList().Select(x => x.Split('_')[1] + "=" + x).ToList());

                    // Each record yields UPDATE table SET Name=@p3_Name,... WHERE Id = @p3_Id, and
                    // the Id value is bound through its own parameter.
                    var query = string.Format("UPDATE {0} SET {1} WHERE Id = {2}", TableName, joined, Id);

                    tmppps.Add(query);



                }

                // All UPDATE statements of a group are joined with semicolons and sent as one
                // command.
                npgsqlCommand.CommandText = string.Join(";", tmppps);

                npgsqlCommand.Parameters.AddRange(NpgsqlParameterGroups[i].ToArray());

                NpgsqlCommands.Add(npgsqlCommand);
            }

            foreach (var npgsqlCommand in NpgsqlCommands)
            {

                // Commands run in order on the caller's transaction; an exception stops the loop,
                // leaving the rest unsent.
                npgsqlCommand.ExecuteNonQuery();


            }

            var list = DataList;

            return list;

        }
        /// <summary>
        /// Streams DataList into the table with binary COPY, then reads the generated Ids back into
        /// the records. The caller must have created sessionId with InitializeBulkInsertSession.
        /// </summary>
        public List<T> GenerateCopyQueryFromDataList<T>(string TableName, int sessionId, List<T> DataList, NpgsqlTransaction npgsqlTransaction, NpgsqlConnection conn)
        {
            List<string> PropertyNames = new List<string>();

            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo child in properties)
            {
                // Id is left out so the database generates it.
                if (child.Name == "Sirket" | child.Name == "xmin" | child.Name == "IzciId" | child.Name == "Id")
                {
                    continue;
                }

                int cont = child.GetCustomAttributesData().Where(y => y.AttributeType == typeof(ExcludeDataTableMapping) || y.AttributeType == typeof(NotMappedAttribute)).Count();
                if (cont == 0)
                {
                    var propertyname = child.Name;

                    PropertyNames.Add(propertyname);
                }
            }

            // Column order here must match the order values are written in each row below, since
            // binary COPY rows are positional.
            using (var writer = conn.BeginBinaryImport(string.Format("COPY {0} ({1}) FROM STDIN (FORMAT BINARY)", TableName, string.Join(",", PropertyNames))))
            {
                foreach (var item in DataList)
                {
                    PropertyInfo TempPropertyInfo = item.GetType().GetProperty("BulkInsertSessionId");

                    if (TempPropertyInfo != null)
                    {
                        TempPropertyInfo.SetValue(item, sessionId);
                    }

                    writer.StartRow();
                    foreach (var propertyname in PropertyNames)
                    {
                        var TempItem1 = item.GetType().GetProperty(propertyname);
                        var value = TempItem1.GetValue(item);
                        if ((Nullable.GetUnderlyingType(TempItem1.PropertyType) ?? TempItem1.PropertyType).IsEnum && value != null)
                        {
                            value = (int)value;
                        }

                        if (value == null)
                        {
                            writer.WriteNull();
                        }
                        else
                        {
                            // Npgsql picks the wire type from the value's CLR type, so the
                            // property type must be compatible with the column type.
                            writer.Write(value);
                        }
                    }
                }

                // Without Complete, disposing the importer cancels the COPY and no rows are kept.
                writer.Complete();
            }
            SetNewIdentityValues(TableName, DataList, sessionId, conn, npgsqlTransaction);

            var list = DataList;

            return list;
        }
        /// <summary>
        /// Inserts DataList with multi-row INSERT statements, batched like the update path. It then
        /// reads the generated Ids back into the records through SetNewIdentityValues.
        /// </summary>
        public List<T> GenerateInsertQueryFromDataList<T>(string TableName, int SessionId, List<T> DataList, NpgsqlTransaction npgsqlTransaction, NpgsqlConnection npgsqlConnection)
        {
            List<string> PropertyNames = new List<string>();

            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

            foreach (PropertyInfo child in properties)
            {
                if (child.Name == "Sirket" | child.Name == "xmin" | child.Name == "IzciId" | child.Name == "Id")
                {
                    continue;
                }
                int cont = child.GetCustomAttributesData().Where(y => y.AttributeType == typeof(ExcludeDataTableMapping) || y.AttributeType == typeof(NotMappedAttribute)).Count();
                if (cont == 0)
                {
                    var propertyname = child.Name;

                    PropertyNames.Add(propertyname);
                }
            }

            List<NpgsqlCommand> NpgsqlCommands = new List<NpgsqlCommand>();

            List<List<NpgsqlParameter>> NpgsqlParameterGroups = new List<List<NpgsqlParameter>>();
            List<NpgsqlParameter> TempNpgsqlParameter = new List<NpgsqlParameter>();

            int maxvalue = 65000;
            for (int i = 0; i < DataList.Count; i++)
            {
                var item = DataList[i];

                PropertyInfo TempPropertyInfo = item.GetType().GetProperty("BulkInsertSessionId");

                if (TempPropertyInfo != null)
                {
                    TempPropertyInfo.SetValue(item, SessionId);
                }

                // Same 65000-parameter cut as in the update path, applied before a record is
                // added, so rows stay whole.
                if (TempNpgsqlParameter.Count + PropertyNames.Count > maxvalue)
                {
                    List<NpgsqlParameter> csdsds = new List<NpgsqlParameter>();
                    csdsds.AddRange(TempNpgsqlParameter);
                    NpgsqlParameterGroups.Add(csdsds);

                    TempNpgsqlParameter.Clear();
                }

                foreach (var propertyname in PropertyNames)
                {
                    // Parameters are added in PropertyNames order, so each VALUES tuple lines up
                    // with the column list.
                    var parametername = String.Format("@p{0}_{1}", i, propertyname);

                    var TempItem1 = item.GetType().GetProperty(propertyname);
                    var value = TempItem1.GetValue(item);
                    if ((Nullable.GetUnderlyingType(TempItem1.PropertyType) ?? TempItem1.PropertyType).IsEnum && value != null)
                    {
                        value = (int)value;
                    }

                    TempNpgsqlParameter.Add(new NpgsqlParameter(parametername, value == null ? DBNull.Value : value));
                }
            }
            List<NpgsqlParameter> TempNpgsqlParameter2 = new List<NpgsqlParameter>();
            TempNpgsqlParameter2.AddRange(TempNpgsqlParameter);
            // Unlike the update path, an empty tail group is not added, so an empty DataList sends
            // no command.
            if (TempNpgsqlParameter2.Count > 0)
                NpgsqlParameterGroups.Add(TempNpgsqlParameter2);

            for (int i = 0; i < NpgsqlParameterGroups.Count; i++)
            {
                var npgsqlCommand = new NpgsqlCommand();

                npgsqlCommand.Transaction = npgsqlTransaction;
                npgsqlCommand.Connection = npgsqlConnection;

                var groupedparameters = NpgsqlParameterGroups[i].Select(x => x.ParameterName).GroupBy(x => x.Split('_')[0]);

                var tmppps = new List<string>();
                foreach (var TempParameter in groupedparameters)
                {
                    // Builds one tuple per record, for example (@p0_A,@p0_B).
                    tmppps.Add(string.Format("({0})", string.Join(",", TempParameter.ToList())));
                }

                // Produces INSERT INTO table (A,B) VALUES (@p0_A,@p0_B), (@p1_A,@p1_B), with one
                // tuple per line.
                var query = string.Format("INSERT INTO {0} ({1}) VALUES {2}", TableName, string.Join(",", PropertyNames), string.Join("," + Environment.NewLine, tmppps));

                npgsqlCommand.CommandText = query;

                npgsqlCommand.Parameters.AddRange(NpgsqlParameterGroups[i].ToArray());

                NpgsqlCommands.Add(npgsqlCommand);
            }

            foreach (var npgsqlCommand in NpgsqlCommands)
            {

                npgsqlCommand.ExecuteNonQuery();
            }

            // The inserted rows carry SessionId in bulkinsertsessionid, which is how their Ids are
            // found again.
            SetNewIdentityValues(TableName, DataList, SessionId, npgsqlConnection, npgsqlTransaction);

            var list = DataList;

            return list;
        }
        /// <summary>
        /// Reads ids of rows tagged with SessionId in ascending order and assigns them to DataList
        /// by position. It relies on ids being assigned in list order and on the tagged rows being
        /// exactly the records just written.
        /// </summary>
        public List<T> SetNewIdentityValues<T>(string TableName, List<T> DataList, int SessionId, NpgsqlConnection npgsqlConnection, NpgsqlTransaction npgsqlTransaction)
        {
            NpgsqlCommand command = new NpgsqlCommand("SELECT id FROM " + TableName + " WHERE bulkinsertsessionid=@bulkInsertSessionId ORDER BY id", npgsqlConnection, npgsqlTransaction);

            command.Parameters.Add(new NpgsqlParameter("@bulkInsertSessionId", SessionId));

            int rows = 0;

            using (NpgsqlDataReader dr = command.ExecuteReader())
            {
                rows = 0;
                while (dr.Read())
                {
                    // The id column is read as a 32-bit int.
                    int newId = (int)dr[0];

                    ((DataList[rows++] as BaseModel).Id) = newId;
                }
            }

            return DataList;
        }
        private void CompleteBulkInsertSession(int bulkInsertSessionId, NpgsqlConnection conn, NpgsqlTransaction tran)
        {
            // Remove the BulkInsertSessionID's
            NpgsqlCommand command = new NpgsqlCommand("UPDATE [users].[SiteUser] SET [BulkInsertSessionID] = NULL WHERE [BulkInsertSessionID] = @bulkInsertSessionId", conn, tran);
            command.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bulkInsertSessionId", bulkInsertSessionId));
            command.ExecuteNonQuery();

            // Remove the BulkInsertSessionID
            command = new NpgsqlCommand("DELETE FROM [bulk].[BulkInsertSession] WHERE [BulkInsertSessionID] = @bulkInsertSessionId", conn, tran);
            command.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bulkInsertSessionId", bulkInsertSessionId));
            command.ExecuteNonQuery();


        }
        /// <summary>
        /// disposedStatus is true when called from Dispose, and only then is the shared context
        /// disposed; later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposedStatus)
        {
            if (!IsDisposed)
            {
                if (disposedStatus)
                {
                    if (this._renvivelDbContext != null)
                        this._renvivelDbContext.Dispose();
                }
            }
            // Set after the first call, whatever disposedStatus was, so a second call never
            // disposes the context again.
            IsDisposed = true;
        }
    }
}
