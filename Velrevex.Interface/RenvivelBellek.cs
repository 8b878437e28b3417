/*
 * Holds a generic Entity Framework repository for entity types derived from EnBaseModel, together
 * with small helper types and a set of enums. Repository<T> works either on a process-wide shared
 * context or on a context of its own. Its reads build IQueryable chains that EF turns into SQL
 * only when they are enumerated. Its writes only mark entities until Save or SaveAsync commits
 * them, and after that commit the repository hands _NotModel to _NotContext when one is set. The
 * zamanla timers share static state in StaticlerZaman: starting a timer nests it under the timer
 * on top of the active stack, and ending one pops that stack, so timers must end in the reverse
 * order of starting.
 */
using Velrevex.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    /// <summary>
    /// Holds a Task together with a type, two texts and two further values, and any instance can be
    /// kept in the static TaskController list.
    /// </summary>
    public class TaskControl
    {

        

        /// <summary>
        /// This list is shared across the whole process, and callers fill it, since nothing in
        /// TaskControl adds an instance to it.
        /// </summary>
        public static List<TaskControl> TaskController = new List<TaskControl>();
        public Task task;
        public Type Tip;
        public String text;
        public String text2;


        public int kaysay;
        public string falseeden;


    }

    /// <summary>
    /// Bundles a date range from ilktar to sontar with an odakonumid into one parameter object.
    /// </summary>
    public class DolulukParametre
    {
        public DateTime ilktar;
        public DateTime sontar;
        public int odakonumid;

    }

    public class kolonsiralama
    {
        /// <summary>
        /// The order defaults to ascending; only the two-argument constructor or the setter
        /// afterwards can switch it to descending.
        /// </summary>
        public bool ters { get; set; } = false;
        public kolonsiralama(string s)
        {
            kolonadi = s;
        }
        public kolonsiralama(string s, bool azalan)
        {
            kolonadi = s;
            ters = azalan;
        }
        public string kolonadi { get; set; }
    }

    public class RamKolInfo
    {
        /// <summary>
        /// Splits the name on '.'. With "Oda.Adi", Propmane becomes "Adi" and Model is looked up
        /// under "Oda" in GenelStaticler.Modeller, staying null when that key is missing. With
        /// "Adi" alone, Propmane is "Adi" and Model stays null. Parts after the second one, as in
        /// "a.b.c", are dropped from Propmane, while fieldname keeps the full string.
        /// </summary>
        public RamKolInfo(string s, bool merged = false)
        {
            fieldname = s;
            String[] hh = s.Split('.');
            if (hh.Count() > 1)
            {
                Propmane = hh[1];
                GenelStaticler.Modeller.TryGetValue(hh[0], out Model);
            }
            else
                Propmane = hh[0];
            this.merged = merged;
        }

        public static List<RamKolInfo> CreKolInfoList(params String[] sler)
        {
            List<RamKolInfo> RamKols = new List<RamKolInfo>();

            foreach (string s in sler)
            {
                if (s.Substring(0, 1) == "@")
                {
                    RamKols.Add(new RamKolInfo(s.Substring(1), true));

                }
                else
                    RamKols.Add(new RamKolInfo(s));
            }

            return RamKols;
        }
        public Type Model;
        public string Propmane;
        public string fieldname;
        public bool merged;

    }

    public static class IncludeHelper
    {

        /// <summary>
        /// Applies each include path in order through EF's string Include, and with no paths the
        /// query comes back unchanged. Nothing runs against the database until the query is
        /// enumerated.
        /// </summary>
        public static IQueryable<T> Includela<T>(this IQueryable<T> Iq, params string[] incler) where T : EnBaseModel
        {
            foreach (string s in incler)
            {
                Iq = Iq.Include(s);
                
            }
            return Iq;
        }
    }


    /// <summary>
    /// Wraps one DbSet&lt;T&gt;. The context is the shared datastatic._dbContext, a context passed
    /// in, or a newly made one, and that choice decides whether Dispose closes it.
    /// </summary>
    public class Repository<T> : IRepository<T> where T : EnBaseModel
    {
        /// <summary>
        /// The condition with its casts of a row to a type it already is (a base model, as
        /// ((EnBaseModel)c).Silinmis) left out: EF translates no cast to a type outside its model.
        /// </summary>
        static Expression<Func<T, bool>> UstTipsiz(Expression<Func<T, bool>> predicate) => (Expression<Func<T, bool>>)new UstTipCevrimi().Visit(predicate);

        sealed class UstTipCevrimi : ExpressionVisitor
        {
            /// <summary>
            /// Drops each Convert to a reference type that the operand's type already derives from
            /// or implements, so (EnBaseModel)c becomes c when T derives from EnBaseModel.
            /// Downcasts and conversions to value types, such as int to int?, are left in place.
            /// </summary>
            protected override Expression VisitUnary(UnaryExpression node) =>
                node.NodeType == ExpressionType.Convert && !node.Type.IsValueType && node.Type.IsAssignableFrom(node.Operand.Type) ? Visit(node.Operand) : base.VisitUnary(node);
        }

        /// <summary>
        /// Public and settable, but _dbSet stays bound to the context that was set in the
        /// constructor.
        /// </summary>
        public DbContext _dbContext { get; set; }

        /// <summary>
        /// When this is set, a save that succeeds hands _NotModel to its NotDbSeti; for
        /// SaveAsync(ct) the save must also change at least one row. Dispose disposes it as well.
        /// </summary>
        public IRenvivelDBContext _NotContext { get; set; } = null;
        public IBaseModel _NotModel { get; set; } = null;
        private readonly DbSet<T> _dbSet;
        private bool disposed = false;
        /// <summary>
        /// Takes a fresh context from the shared context's YeniContext, so this repository owns it
        /// and Dispose closes it. The shared context must implement IRenvivelDBContext, because the
        /// as-cast yields null otherwise and the call then throws.
        /// </summary>
        public Repository(CancellationToken ct)
        {
            _dbContext = (DbContext)(datastatic._dbContext as IRenvivelDBContext).YeniContext();
            _dbSet = _dbContext.Set<T>();
        }
        /// <summary>
        /// Uses the shared static context and sets its command timeout to 200 seconds; because the
        /// context is shared, that timeout applies from then on to every repository using it.
        /// </summary>
        public Repository()
        {
            _dbContext = datastatic._dbContext;
            _dbContext.Database.CommandTimeout = 200;
            _dbSet = _dbContext.Set<T>();
        }
        /// <summary>
        /// A null context falls back to the shared static one, as the parameterless constructor
        /// does, but the timeout is left unchanged.
        /// </summary>
        public Repository(DbContext dbContext)
        {
            if (dbContext == null)
                _dbContext = datastatic._dbContext;
            else
                _dbContext = dbContext;
            _dbSet = _dbContext.Set<T>();
        }
        /// <summary>
        /// Expects both _NotContext and _NotModel to be set; the save methods call this only when
        /// _NotContext is not null.
        /// </summary>
        public void NotIdlerAt()
        {
            _NotContext.NotDbSeti(_NotModel);
        }
        /// <summary>
        /// Returns the row count from SaveChanges, or -1 when anything in the try block throws, so
        /// callers tell failure from 0 by the sign. Because NotIdlerAt runs inside the same try, an
        /// exception from it also yields -1 even though the commit went through.
        /// </summary>
        public int Save()
        {
            try
            {
                var ksonuc = _dbContext.SaveChanges();
               
                if (_NotContext != null)
                    NotIdlerAt();
                
                
                return ksonuc;
            }
            catch (Exception ex)
            {
                AyrintiliMesajVer(ex);
                return -1;
            }
        }
        /// <summary>
        /// Follows the same contract as Save: it returns the awaited row count, or -1 after any
        /// exception.
        /// </summary>
        public async Task<int> SaveAsync()
        {

            try
            {
                var Ctask = _dbContext.SaveChangesAsync();
                var ksonuc = await Ctask;
                if (_NotContext != null)
                    NotIdlerAt();
                return ksonuc;
            }

            catch (Exception ex)
            {
                AyrintiliMesajVer(ex);
                return -1;
            }
        }

        /// <summary>
        /// Unlike the other saves, this one notifies _NotContext only when at least one row
        /// changed. A cancellation is caught and reported as -1, like any other failure.
        /// </summary>
        public async Task<int> SaveAsync(CancellationToken ct)
        {
            try
            {
                var Ctask = _dbContext.SaveChangesAsync(ct);
                var ksonuc = await Ctask;
                if (ksonuc > 0)
                {
                   
                    if(_NotContext!=null)
                        NotIdlerAt();
                   
                }
                

                return ksonuc;
            }
            catch (OperationCanceledException excancel)
            {
                AyrintiliMesajVer(excancel);
                return -1;
            }
            catch (Exception ex)
            {
                AyrintiliMesajVer(ex);
                return -1;
            }
        }

        /// <summary>
        /// Looks two InnerException levels down for a PostgresException and reads its message,
        /// statement SQL and detail into locals. Other exceptions pass without effect, and nothing
        /// is rethrown, so the caller goes on to return -1.
        /// </summary>
        void AyrintiliMesajVer(Exception ex)
        {
            if (ex.InnerException?.InnerException is Npgsql.PostgresException psex)
            {
                string Hata = psex.MessageText ?? "";
                string SQL = psex.Statement.SQL ?? "";
                string Detay = psex.Detail ?? "";
            }
        }
        /// <summary>
        /// Goes through dbSetAl, so whether the rows are tracked depends on
        /// GenelStaticler.UserMessages.
        /// </summary>
        public IQueryable<T> GetAll()
        {
            return  dbSetAl();
        }
        /// <summary>
        /// Always queries the tracked DbSet, whatever dbSetAl would choose, so the rows it returns
        /// can be changed and saved directly.
        /// </summary>
        public IQueryable<T> GetAllAttachli(Expression<Func<T, bool>> predicate)
        {
            return _dbSet.Where(UstTipsiz(predicate));


        }

        public IQueryable<T> GetAllAttachli(Expression<Func<T, bool>> predicate,string[] incler)
        {
            return _dbSet.Where(UstTipsiz(predicate)).Includela(incler);


        }

        /// <summary>
        /// Filters on Id instead of calling Find, so it always queries the database and can add
        /// includes.
        /// </summary>
        public IQueryable<T> GetAllAttachli(int id, string[] incler)
        {
            return _dbSet.Where(s => s.Id == id).Includela(incler);


        }
        public IQueryable<T> GetAll(Expression<Func<T, bool>> predicate)
        {
            return dbSetAl().Where(UstTipsiz(predicate));


        }

        public IQueryable<T> GetAll(Expression<Func<T, bool>> predicate, string[] incler)
        {
            return dbSetAl().Where(UstTipsiz(predicate)).Includela(incler);


        }

        /// <summary>
        /// Find returns an entity this context already tracks without running a query, queries the
        /// database otherwise, and gives null when no row has that key.
        /// </summary>
        public T GetById(int id)
        {
            return _dbSet.Find(id);
        }
        /// <summary>
        /// The predicate goes to EF as given, without UstTipsiz. SingleOrDefault returns null when
        /// nothing matches and throws InvalidOperationException when more than one row matches.
        /// </summary>
        public T Get(Expression<Func<T, bool>> predicate)
        {


            return dbSetAl().Where(predicate).SingleOrDefault();
        }

        /// <summary>
        /// Returns untracked rows when UserMessages exists and Webmi is false, and tracked rows
        /// when Webmi is true or UserMessages is null. Untracked rows need Attach or Update before
        /// any change to them can be saved.
        /// </summary>
        private DbQuery<T> dbSetAl()
        {
            DbQuery<T> dblar;
            
            if (GenelStaticler.UserMessages != null && !(GenelStaticler.UserMessages.Webmi))
            {
               dblar =  _dbSet.AsNoTracking();
                // yukarıdaki no tracking change traking lerdeki memeori sızıntısı yapan durumu çözmek için 21.10.2021
            }
            else
            {
                dblar = _dbSet;
            }
            return dblar;
        }
        /// <summary>
        /// Uses the tracked DbSet directly, unlike Get(predicate), and also passes the predicate
        /// without UstTipsiz; more than one match throws.
        /// </summary>
        public T Get(Expression<Func<T, bool>> predicate,string[] incler)
        {
            return _dbSet.Where(predicate).Includela(incler).SingleOrDefault();
        }

        /// <summary>
        /// Casts to T, so an entity of another type throws InvalidCastException. The insert happens
        /// on the next save.
        /// </summary>
        public void Add(IBaseModel entity)
        {
            _dbSet.Add((T)entity);
        }
        /// <summary>
        /// Marks the whole entity Modified, so the next save writes every column, not only the
        /// changed ones; Update does the same.
        /// </summary>
        public void Attach(IBaseModel entity)
        {
            _dbSet.Attach((T)entity);
            _dbContext.Entry(entity).State = EntityState.Modified;
        }
        public void Update(IBaseModel entity)
        {
            _dbSet.Attach((T)entity);
            _dbContext.Entry(entity).State = EntityState.Modified;
        }
        /// <summary>
        /// Loads every reference first and then every collection, each with its own query.
        /// </summary>
        public void GetSubAll(T entity)
        {
            GetSubEntity(entity);
            GetSubCollection(entity);
        }
        /// <summary>
        /// Picks the properties whose type sits in System.Collections.Generic, such as
        /// ICollection&lt;X&gt; or List&lt;X&gt;, and loads each one as a navigation collection.
        /// </summary>
        public void GetSubCollection(T entity)
        {
            IEnumerable<PropertyInfo> props = typeof(T).GetProperties().Where(t => t.PropertyType.Namespace == "System.Collections.Generic");
            foreach (PropertyInfo prop in props)
            {
                GetSubCollection(entity, prop.Name);
            }
        }
        public void GetSubEntity(T entity)
        {
            // Any non-enum property whose type namespace starts with "Velrevex.Data" is treated as
            // a reference navigation. A property type with a null Namespace would throw here.
            IEnumerable<PropertyInfo> props = typeof(T).GetProperties().Where(t => t.PropertyType.Namespace.StartsWith("Velrevex.Data") & !t.PropertyType.IsEnum);
            foreach (PropertyInfo prop in props)
            {

                GetSubEntity(entity, prop.Name);
            }

        }
        /// <summary>
        /// Runs one query to load the named navigation, and the name must match a navigation
        /// property of T.
        /// </summary>
        public void GetSubEntity(T entity, string subentity)
        {
            _dbContext.Entry(entity).Reference(subentity).Load();
        }
        public void GetSubCollection(T entity,string subcollection)
        {
            _dbContext.Entry(entity).Collection(subcollection).Load();
        }
        /// <summary>
        /// Silinmis Propalı olanlar  için silinmiş =true  
        /// yok ise silinmiş değerleri databaseden siler
        /// </summary>
        public void Delete(IBaseModel entity)
        {
            T entity2 = (T)entity;

            // Any type with a Silinmis property gets a soft delete: the property is set to true
            // and the entity is marked Modified, so the row stays in the table.
            if (entity.GetType().GetProperty("Silinmis") != null)
            {
                entity2.GetType().GetProperty("Silinmis").SetValue(entity2, true);
                this.Update(entity2);
            }

            else
            {
                // Setting the entry to Deleted removes the row on the next save. The
                // Attach-and-Remove branch runs only for an entry that is already marked Deleted.
                var entityentry = _dbContext.Entry(entity);
                if (entityentry.State != EntityState.Deleted)
                {
                    entityentry.State = EntityState.Deleted;
                }
                else
                {
                    _dbSet.Attach(entity2);
                    _dbSet.Remove(entity2);
                }
            }
        }
        /// <summary>
        /// Loads the row first, so an unknown id returns silently. A type without Silinmis moves on
        /// to the hard-delete path of Delete(entity), and nothing reaches the database until a
        /// save.
        /// </summary>
        public void Delete(int id)
        {
            T entity = GetById(id);
            if (entity == null) return;
            if (entity.GetType().GetProperty("Silinmis") != null)
            {
                T entity2 = entity;
                entity2.GetType().GetProperty("Silinmis").SetValue(entity2, true);
                this.Update(entity2);
            }
            else
            {
                Delete(entity);
            }

        }
        /// <summary>
        /// Returns a deferred query: the SQL runs each time the result is enumerated, and the rows
        /// it returns are not tracked.
        /// </summary>
        public IEnumerable<Y> Execute<Y>(string query, params object[] parameters)
        {
            return _dbContext.Database.SqlQuery<Y>(query, parameters);
        }
        /// <summary>
        /// Runs at once and returns the affected-row count the database reports. It bypasses the
        /// change tracker, so entities already loaded keep their old values.
        /// </summary>
        public int Execute(string query, params object[] parameters)
        {
            return _dbContext.Database.ExecuteSqlCommand(query, parameters);
        }
        /// <summary>
        /// Leaves the shared static context open, since other repositories still use it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (!ReferenceEquals(_dbContext, datastatic._dbContext))
                        _dbContext.Dispose();
                    _NotContext?.Dispose();
                }
            }

            // The flag is set even when disposing is false, so a later Dispose(true) releases
            // nothing.
            this.disposed = true;
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Stops tracking the entity, so pending changes to it are left out of the next save.
        /// </summary>
        public void Detach(IBaseModel entity)
        {
            _dbContext.Entry(entity).State = EntityState.Detached;
        }
			
    }

    /// <summary>
    /// The constructor leaves both lists null, so callers must assign them before adding entries.
    /// </summary>
    public class ModelResultList : IModelResultList
    {
        public ModelResultList()
        {

        }
        public List<IModelResult> Tumhatalar { get; set; }
        public List<IModelResult> Sonhatalar { get; set; }
    }

    public static class StaticlerZaman
    {
        /// <summary>
        /// zamanlar keeps every timer ever started, and nothing in this class removes entries from
        /// it. AktifZamanlar holds the timers started but not yet ended, with the innermost on top.
        /// </summary>
        public static List<zamanla> zamanlar = new List<zamanla>();
        public static Stack<zamanla> AktifZamanlar = new Stack<zamanla>();

    }


    public class zamanla
    {
        /// <summary>
        /// sonid hands out IDs from 1 upward. sonzaman is the most recently started timer, and it
        /// is used to measure the gap before the next timer.
        /// </summary>
        static int sonid = 1;
        static zamanla sonzaman = null;
        public string text;
        public int ID { get; set; }
        public int ParentID { get; set; }
        public String TEXT
        {
            get
            {
                return text;
            }
        }
        public DateTime ilk { get; set; }
        public DateTime son { get; set; }
        /// <summary>
        /// Gives the milliseconds from start to end. It is meaningful only after bitir, since son
        /// holds its default DateTime until then.
        /// </summary>
        public int sure
        {
            get
            {
                return (int)(son - ilk).TotalMilliseconds;
            }
        }

        public int kayipsure { get; set; }
        public zamanla ustzamanla;

        public zamanla(string s)
        {
            basla(s);
        }

        /// <summary>
        /// Example: A starts at 0 ms with an empty stack, so its ParentID is -1. B then starts at 5
        /// ms under A; A's parent differs from B's, so kayipsure counts from A's start and comes to
        /// 5. B ends at 20 and C starts at 23 under A; B shares C's parent, so kayipsure counts
        /// from B's end and comes to 3. Calling basla again on the same object gives it a new ID
        /// and a second entry in zamanlar.
        /// </summary>
        public void basla(string s)
        {
            ID = sonid;
            sonid++;
            text = s;
            ilk = DateTime.Now;
            if (StaticlerZaman.AktifZamanlar.Count > 0)
                ustzamanla = StaticlerZaman.AktifZamanlar.Peek();
            if (sonzaman != null)
            {
                if (ustzamanla == sonzaman.ustzamanla)
                {
                    kayipsure = (int)(ilk - sonzaman.son).TotalMilliseconds;
                }
                else
                {
                    kayipsure = (int)(ilk - sonzaman.ilk).TotalMilliseconds;

                }
            }

            if (ustzamanla == null)
            {
                ParentID = -1;
            }
            else
            {
                ParentID = ustzamanla.ID;
            }
            StaticlerZaman.zamanlar.Add(this);
            StaticlerZaman.AktifZamanlar.Push(this);
            sonzaman = this;
        }

        /// <summary>
        /// Pops whatever timer is on top, not necessarily this one, so timers must end in the
        /// reverse order of starting. On an empty stack, only son is set.
        /// </summary>
        public void bitir()
        {
            son = DateTime.Now;
            if (StaticlerZaman.AktifZamanlar.Count > 0)
                StaticlerZaman.AktifZamanlar.Pop();
        }
        /// <summary>
        /// Ends the timer first, then appends s to its text.
        /// </summary>
        public void bitir(string s)
        {
            bitir();
            text += s;
        }

        public void yaz()
        {
        }
    }

    /// <summary>
    /// Numbering starts at 1, so default(BolumYerOda), which is 0, matches no member.
    /// </summary>
    public enum BolumYerOda
    {
        [Description("Bölüm")]
        Bolum = 1,
        [Description("Yer")]
        Yer = 2,
        [Description("Oda")]
        Oda = 3,
        AnaKirilim = 4,
        Boot = 5,
        Genel = 6,
        /// <summary>A place of another hotel (reference) of the group.</summary>
        Others = 7,
    }

    /// <summary>
    /// Level of a work type (IstipiTum): the top level is the department's own work type, the
    /// middle and lower levels hang under it (UstIstipiTumId); Kendi marks a work type of one
    /// hotel (reference) of the group.
    /// </summary>
    public enum Istipi
    {
        Ust = 1,
        Orta = 2,
        Alt = 3,
        Kendi = 4,
        /// <summary>
        /// Departman and AnaKirilim are aliases of Ust with the value 1. A stored 1 may therefore
        /// print under any of the three names, and a switch cannot list them as separate cases.
        /// </summary>
        Departman = Ust,
        AnaKirilim = Ust,
    }

    public enum AliciTip
    {
        CC = 1,
        BCC = 2,
        To = 3,
        Bilgi = 4,
        GizliKopya = 5,
        Kopya = 6,
    }

    public interface AraDoyaEklenebilir
    {
        void Ekle(IBaseModel Ust, IBaseModel Ara);
    }

    public interface RenvivelButtonBar
    {
        IRenvivelList dataGrid { get; set; }
        void btnolustur(IRenvivelListForm TForm, IRenvivelList RenvivelGrid);
        DockStyleRenvivel DockRenvivel { get; set; }
    }

    /// <summary>
    /// Numbering starts at 0, so Grid is the value of an unset field.
    /// </summary>
    public enum BilgiGosterimTip
    {
        Grid = 0,
        Form = 1,
        IvırZıvır = 2
    }

    /// <summary>
    /// The values are positions 1 to 15, not the rates themselves: B9600 is stored as 7, so getting
    /// the actual rate takes a mapping by name.
    /// </summary>
    public enum ComBaudRate
    {
        B110 = 1,
        B300 = 2,
        B600 = 3,
        B1200 = 4,
        B2400 = 5,
        B4800 = 6,
        B9600 = 7,
        B14400 = 8,
        B19200 = 9,
        B38400 = 10,
        B56000 = 11,
        B57600 = 12,
        B115000 = 13,
        B128000 = 14,
        B256000 = 15
    }

    /// <summary>
    /// Bit8 is stored as 5, not 8; the bit count appears only in the name.
    /// </summary>
    public enum ComDataBit
    {
        Bit4 = 1,
        Bit5 = 2,
        Bit6 = 3,
        Bit7 = 4,
        Bit8 = 5
    }

    public enum ComFlowControl
    {
        None = 1,
        XOn_XOff = 2,
        RTS_CTS = 3,
        DST_DTR = 4
    }

    /// <summary>
    /// None is 1, so an unset value of 0 is not None.
    /// </summary>
    public enum ComParity
    {
        None = 1,
        Odd = 2,
        Even = 3,
        Mark = 4,
        Space = 5
    }

    public enum ComStopBit
    {
        Bit1 = 1,
        Bit1_5 = 2,
        Bit2 = 3
    }

    public enum BankaSubeTipi
    {
        [Description("Banka")]
        Banka = 1,
        [Description("Şube")]
        Sube = 2,
    }

    /// <summary>
    /// Only the first three members carry a Description, so code that reads DescriptionAttribute
    /// finds none on the rest.
    /// </summary>
    public enum BilbordKaynak
    {
        [Description("Acentadan") ]
        AcentaBilbord = 1,
        [Description("Acente / Kontenjan")]
        AcentaKontenjan = 2,
        [Description("Grup")]
        Grup = 3,
        Acenta = 4,
        KAcenta = 5,
        OnRez = 6,
        OzelKontenjan = 7,
        Rez = 8,
        RezervasyonYeri = 9,
        Booking = 10,
        RenvivelTur = 11,
        Elle = 12,
    }

    public enum Cinsiyet
    {
        [Description("Erkek")]
        Erkek = 1,
        [Description("Kadın")]
        Kadin = 2,
        /// <summary>
        /// Bay and Bayan are aliases that share the values of Erkek and Kadin, 1 and 2.
        /// </summary>
        Bay = Erkek,
        Bayan = Kadin,
    }



    /// <summary>
    /// Numbering starts at 0, so Barkod is the value of an unset field.
    /// </summary>
    public enum AlanTipi
    {
        [Description("Barkod")]
        Barkod = 0,
        [Description("Miktar")]
        Miktar = 1,
        [Description("SKT")]
        SKT = 2,
        [Description("PartiNo")]
        PartiNo = 3
    }
    public enum CikisHesapTip
    {
        [Description("Grup")]
        Grup = 1,
        [Description("Alt Grup")]
        AltGrup = 2,
        [Description("Envanter")]
        Envanter = 3,
        [Description("Ürün")]
        Urun = 4,
        Boş = 5,
    }
    public enum BaglantiKaynak
    {
        [Description("Envanter")]
        Envanter = 1,
        [Description("Stok")]
        Stok = 2,
    }
    /// <summary>
    /// The Descriptions of the first four members hold separator text. For Tab that text is the
    /// five characters {TAB}, not a tab character, and the last three members have no Description.
    /// </summary>
    public enum Ayrac
    {
        [Description(";")]
        NoktaliVirgul = 1,
        [Description("{TAB}")]
        Tab = 2,
        [Description("|")]
        Pipe = 3,
        [Description("-")]
        TirenYolu = 4,
        Diyezli = 5,
        Noktali = 6,
        Pipeli = 7,
    }
    public enum CiktiFormati
    {
        [Description("Xml")]
        Xml = 1,
        [Description("Csv")]
        Csv = 2,
        /// <summary>
        /// csv is a separate member with the value 3, apart from Csv with the value 2, even though
        /// the names differ only in case; Enum.Parse without ignoreCase tells them apart.
        /// </summary>
        csv = 3,
    }

    public enum Anketsorutipi
    {
        [Description("Departmanlara Göre")]
        Departman = 1,
        [Description("Berlirli Soruya Göre")]
        Soru = 2,
        AnketSorusu = 3,
        
    }
    public enum AnaUpgrTipi
    {
        //
        // Summary:
        //     Default
        [Description("Defult")]
        Default = 1,
        //
        // Summary:
        //     Eşdeğer
        [Description("Eşdeğer")]
        EsDeger = 2,
        //
        // Summary:
        //     UpGrade
        [Description("UpGrade")]
        UpGrade = 3,
        //
        // Summary:
        //     DownGrade
        [Description("DownGrade")]
        DownGrade = 4,
        //
        // Summary:
        //     Üst-Upgrade
        [Description("Supr-Upgrade")]
        SupUpgrade = 5,
        //
        // Summary:
        //     Üst-Downgrade
        [Description("Supr-Downgrade")]
        SupDownGrade = 6,
        /// <summary>
        /// FiyatGun has no Description, unlike the members above it.
        /// </summary>
        FiyatGun = 7,
    }
    public enum BorcAlacak
    {
        // Borc
        [Description("Borç")]
        Borc = 1,
        // Alacak
        [Description("Alacak")]
        Alacak = 2,
        /// <summary>
        /// The values skip 4: Alacakli reuses Borc's 1, and Borclandirma is 5.
        /// </summary>
        Alacaklandirma = 3,
        // The invoice takes a folio's charges under this name (Foturaci): the charge departments.
        Alacakli = Borc,
        Borclandirma = 5,
        Sifir = 6,
    }

    public enum CekgirIslemTipi
    {
        [Description("Çek Girişi")]
        CekGirisi = 1,
        [Description("Çek Düzeltme")]
        CekDuzeltme = 2,
        [Description("Çek Bölme")]
        CekBolme = 3,
        [Description("Çek No Açıklama Düzelt")]
        CekNoAciklamaDuzelt = 4,
        [Description("Kredi Düzeltme")]
        KrediDuzeltme = 5,
        [Description("Hesap Kapatma")]
        HesapKapatma = 6,
        /// <summary>
        /// Bölme and Düzelt are non-ASCII identifiers that are distinct from CekBolme and Duzeltme,
        /// each with its own value.
        /// </summary>
        Bölme = 7,
        CekGir = 8,
        Duzeltme = 9,
        Düzelt = 10,
        Güncelleme = 11,
    }

    public enum CekIsleHrkTip
    {
        [Description("Ekleme")]
        Insert = 1,
        [Description("Değiştirme")]
        Update = 2,
        [Description("Silme")]
        Delete = 3,
        Kaydet = 4,
        ProformaHrk = 5,
        normal = 6,
        CekIsleModel = 7,
    }
    public enum CekNoTipi
    {
        //
        // Summary:
        //     Cek numarasini Cek No olarak tut
        [Description("Çek No")]
        CekNo = 1,
        [Description("Kredi Kartı Onay Kodu")]
        KKOnayKodu = 2,
        [Description("Tahsilat / Ödeme Makbuzu")]
        TahsilatMakbuzu = 3,
        [Description("Adisyon No")]
        AdisyonNo = 4
    }
    public enum AmbDep
    {
        [Description("Ambar")]
        Ambar = 1,
        [Description("Depertaman")]
        Departman = 2,       
    }
    public enum BlokajTipi
    {
        [Description("Kilitli")]
        Kilitli = 1,
        [Description("Kilit Çözüldü")]
        KilitCozuldu = 2,
    }
    public enum ButonTip
    {
        [Description("Genel")]
        Genel = 1,
        [Description("Özel - Rapor (Window Eklenecek)")]
        Ozel = 2,
        [Description("LookUp")]
        LookUp = 3,
        Buton = 4,
        Iptal = 5,
        SecimliKutucuk = 6,
        Tarayici = 7,
        Tek = 8,
    }
    public enum ButonYerlesim
    {
        [Description("Form")]
        Form = 1,
        [Description("Rapor")]
        Rapor = 2,
        Alt = 3,
        Bar = 4,
        Duzenle = 5,
    }


    public enum RenvivelMessageBoxButtons
    {
        //
        // Summary:
        //     The message box displays an OK button.
        OK = 0,
        //
        // Summary:
        //     The message box displays OK and Cancel buttons.
        OKCancel = 1,
        //
        // Summary:
        //     The message box displays Abort, Retry, and Ignore buttons.
        AbortRetryIgnore = 2,
        //
        // Summary:
        //     The message box displays Yes, No, and Cancel buttons.
        YesNoCancel = 3,
        //
        // Summary:
        //     The message box displays Yes and No buttons.
        YesNo = 4,
        //
        // Summary:
        //     The message box displays Retry and Cancel buttons.
        RetryCancel = 5,
        /// <summary>
        /// Ok, Tamam and ok are aliases of OK, all with the value 0.
        /// </summary>
        Ok = OK,
        Tamam = OK,
        ok = OK,
    }


    /// <summary>
    /// The values are 0, 256 and 512, not 1 to 3, so code must compare against the members rather
    /// than against a button index.
    /// </summary>
    public enum RenvivelMessageBoxDefaultButton
    {
        //
        // Summary:
        //     The first button on the message box is the default button.
        //
        // Remarks:
        //     The first button is the default button.
        Button1 = 0,
        //
        // Summary:
        //     The second button on the message box is the default button.
        //
        // Remarks:
        //     The second button is the default button.
        Button2 = 256,
        //
        // Summary:
        //     The third button on the message box is the default button.
        //
        // Remarks:
        //     The third button is the default button.
        Button3 = 512
    }

    public enum CrmAlacarteAyniGunBirRez
    {
        [Description("Bir rezervasyon ile iptal ve yeni rezervasyon kaydı atar")]
        Evet = 1,
        [Description("Hata döndürür rezervasyon kaydı")]
        Hayir = 2,
    }

    public enum CrmAlacarteCikisGunuRezervasyon
    {
        [Description("Gireilebilir")]
        Girebilir = 1,
        [Description("Girilemez")]
        Giremez = 2,
        /// <summary>
        /// Hayır is spelled with a dotless ı and has no Description; this enum has no Hayir.
        /// </summary>
        Hayır = 3,
    }

    public enum CrmAlacarteCocukYasSiniriniKontrolEt
    {
        [Description("Evet")]
        Evet = 1,
        [Description("Hayır")]
        Hayir = 2,
    }

    public enum CrmAlacarteHakTanimSekli
    {
        /// <summary>
        /// Among the Crm enums in this file, this is the only one with a 0 member, so an unset
        /// value reads as Sinirsiz.
        /// </summary>
        Sinirsiz = 0,

        [Description("Hak kişi x adet olarak kullanır")]
        HakkiKisiXAdetOlarakKullanir = 1,
        [Description("Hak oda x adet olarak kullanır")]
        HakkiOdaXAdetOlarakKullanir = 2,
        [Description("Hak kişi restoran bazında x adet olarak kullanır")]
        HakkiKisiRestoranBazindaXAdetOlarakKullanir = 3,
        [Description("Hak oda restoran bazında x adet olarak kullanır")]
        HakkiOdaRestoranBazindaXAdetOlarakKullanir = 4,
        [Description("Hak kişi x günde y restoran hakkı olarak kullanır")]
        HakkiKisiXGundeYRestoranHakkiOlarakKullanir = 5,
        [Description("Hak oda x gün de y restoran hakkı olarak kullanır")]
        HakkiOdaXGundeYRestoranHakkiOlarakKullanir = 6,
        [Description("Hak kişi x gün de bir restoran için y adet olarak kullanır")]
        HakkiKisiXGundeBirRestoranIcinYAdetOlarakKullanir = 7,
        [Description("Hak oda x gün de bir restoran için y adet olarak kullanır")]
        HakkiOdaXGundeBirRestoranIcinYAdetOlarakKullanir = 8,
        /// <summary>
        /// The last four members carry no Description.
        /// </summary>
        KisiBazliGelisHakki = 9,
        KisiBazliRezHakki = 10,
        KisisiMiMisafirKisisiMi = 11,
        OdaBazliRezHakki = 12,
    }

    public enum CrmAlacarteMasaKapasitesiAsilamaz
    {
        [Description("Aşılamaz")]
        Asilamaz = 1,
        [Description("Aşılabilir")]
        Asilabilir = 2,
        Aktif = 3,
    }

    public enum CrmAlacarteRestoranInfoGoster
    {
        [Description("Göster")]
        Evet = 1,
        [Description("Gösterme")]
        Hayir = 2,
    }

    public enum CrmAlacarteRestoranKapasitesiGunlukDegisebilir
    {
        [Description("Değiştirilebilir")]
        Evet = 1,
        [Description("Değiştirilemez")]
        Hayir = 2,
    }

    public enum CrmAlacarteRezIptalNedenSorsun
    {
        [Description("Gösterme")]
        Evet = 1,
        [Description("Göster")]
        Hayir = 2,
        Açıklayın = 3,
        Sor = 4,
    }

    public enum CrmAlacarteRezTipindeUyariVer
    {
        [Description("Gösterme")]
        Hayir = 1,
        [Description("Göster")]
        Evet = 2,
    }

    public enum CrmAlacarteTamDoluOlmayanMasayaBaskaRez
    {
        [Description("Rezervasyon yapılamaz")]
        Girilemez = 1,
        [Description("Rezervasyon yapılabilir")]
        Girilebilir = 2,
        Acik = 3,
    }

    public enum CrmAlacarteUcretliRez
    {
        [Description("Göster")]
        Evet = 1,
        [Description("Gösterme")]
        Hayir = 2,
        Onemli = 3,
        Onemsiz = 4,
    }
    public enum CrmAnketGecmisTariheAnketGirisi
    {
        [Description("Geçmişe Dönük Anket Girilebilir")]
        Girilebilir = 1,
        [Description("Geçmişe Dönük Anket Girilemez")]
        Girilemez = 2,
    }

    public enum CrmAnketIleriTarihliKayitGirisi
    {
        [Description("Geleceğe Dönük Kayıt Girilebilir")]
        Girilebilir = 1,
        [Description("Geleceğe Dönük Kayıt Girilemez")]
        Girilemez = 2,
    }

    public enum CrmAnketKiosktanAnketGirilebilir
    {
        [Description("Kiosktan Anket Girilebilir")]
        Girilebilir = 1,
        [Description("Kiosktan Anket Girilemez")]
        Girilemez = 2,
    }
    public enum CrmDepartmanKirilim
    {
        [Description("Departman")]
        Departman = 1,
        [Description("Bölüm")]
        Bolum = 2,
        [Description("Hizmet Bölümü")]
        Hizmet = 3,
        EnUst = 4,
        SecimAlt = 5,
        Ust = 6,
        Restaurant = 7,
        ARIZA = 8,
    }

    public enum CrmHareketTipleri
    {
        [Description("Ech Rezervasyon")]
        AlacarteRezervasyon = 1,
        [Description("Sağlık")]
        Saglik = 2,
        [Description("Anket")]
        Anket = 3,
        [Description("Reklamasyon")]
        Reklamasyon = 4,
        [Description("Mini Bar")]
        Mgb = 5,
    }

    public enum CrmKiosktanAlacarteRezGirilebilir
    {
        [Description("Kiosktan rezervasyon girebilir")]
        Evet = 1,
        [Description("Kiosktan rezervasyon giremez")]
        Hayir = 2,
        /// <summary>
        /// Hayır, with a dotless ı, is a different identifier and value (3) from Hayir (2), and a
        /// parse of one spelling never yields the other.
        /// </summary>
        Hayır = 3,
    }
}
