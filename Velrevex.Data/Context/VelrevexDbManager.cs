/*
 * Keeps the program's data access in one singleton manager. Reads come from per-type in-memory
 * cache tables when a model's GetRamde() is true, and otherwise from the database through fresh
 * Repository<T> contexts. GetCacheTable<T> creates each cache table on first use, starts its
 * loading and adds the type to the PostgreSQL notification listener; InitTriggers writes the
 * triggers that send those notices. Incoming notices reach Notification_CallBack, which waits for
 * the shared accept flag, parses a model name and id, and forwards the id to the matching cache
 * table through RamiUpdate<T>. Cached lookups retry up to ten times on the main thread and run
 * under GenelStaticler.RamDataLock on other threads.
 */
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;
using Velrevex.Extensions;
using System.Data.Entity.Infrastructure.Interception;
using Velrevex.Data.PostgreSQLCopyHelper;
using Velrevex.Data.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// Only reachable through Instance, since the constructor is private, so the context,
    /// notification helper and cache tables below are shared by the whole process.
    /// </summary>
    public class VelrevexDbManager : IRenvivelData
    {
        /// <summary>
        /// Set lazily by Instance on first access.
        /// </summary>
        private static VelrevexDbManager _instance;
        /// <summary>
        /// The shared context taken from datastatic; GetConnectionString replaces it with a new
        /// context if reading its connection string throws.
        /// </summary>
        private VelrevexContext _dbContext;
        /// <summary>
        /// Static and set by the constructor; Register and GetCacheTable add table names to it.
        /// </summary>
        public static NotificationHelper NotifyHelper;
        /// <summary>
        /// Static, so AutoUpdateAcik reads and writes one flag for every caller; starts true.
        /// </summary>
        private static bool StaticAutoUpdateAcik = true;

        /// <summary>
        /// When false, Notification_CallBack returns at once, so change notices are dropped rather
        /// than queued.
        /// </summary>
        public bool AutoUpdateAcik
        {
            get
            {
                return StaticAutoUpdateAcik;
            }
            set
            {
                StaticAutoUpdateAcik = value;
            }
        }

        /// <summary>
        /// The timer records how long construction takes.
        /// </summary>
        private VelrevexDbManager()
        {

            zamanla zmn = new zamanla("VelrevexDbManager()");
            // The context is created once and kept in datastatic, so every user of datastatic
            // works with the same instance.
            if (datastatic._dbContext == null)
            {
                datastatic._dbContext = new VelrevexContext("gggg");
            }
            // On a fresh instance _dbContext is still null, so this takes the shared context.
            _dbContext = _dbContext??(VelrevexContext)datastatic._dbContext;
            var notificationTables = new HashSet<string>();

            // Starts with no tables; names are added later by Register and GetCacheTable, and each
            // notice received is passed to Notification_CallBack.
            NotifyHelper = new NotificationHelper(notificationTables, Notification_CallBack);
            zmn.bitir();
        }

        public NotificationHelper GetNotificationHelper()
        {
            return NotifyHelper;
        }

        /// <summary>
        /// Returns the entity types that VelrevexContext exposes as DbSet&lt;&gt; properties and
        /// whose namespace is in the chosen module list, keyed by simple class name. For example,
        /// Modul Muh with OrtakDahil false searches "Velrevex.Data.Model.Muh" and
        /// "Velrevex.Data.Model.Muhasebe". Two types with the same simple name in different chosen
        /// namespaces make ToDictionary throw.
        /// </summary>
        public Dictionary<string, Type> GetModellerOrg(MenuModul Modul, bool OrtakDahil)
        {
            List<String> ModulList = new List<string>();
            // The front office passes ONB; its models are in Velrevex.Data.Model.Onburo.
            var syonuncu = "Velrevex.Data.Model." + (Modul == MenuModul.ONB ? MenuModul.Onburo : Modul).ToString();

            ModulList.Add(syonuncu);
            if (OrtakDahil)
            {
                ModulList.Add("Velrevex.Data.Model.Ortak");
                ModulList.Add("Velrevex.Data.Model.Crm");
                ModulList.Add("Velrevex.Data.Model.Pos");
            }
            if (Modul == MenuModul.Muh)
            {
                ModulList.Add("Velrevex.Data.Model.Muhasebe");
            }

            // The namespace test reads GenericTypeArguments[0] before the DbSet<> check, so every
            // generic property is filtered by its first type argument; Distinct collapses a type
            // exposed by more than one DbSet.
            var types = typeof(VelrevexContext).GetProperties()
                                                .Where(prop => prop.PropertyType.IsGenericType)
                                                .Where(prop => ModulList.Contains(prop.PropertyType.GenericTypeArguments[0].Namespace))
                                                .Where(prop => prop.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                                                .Select(prop => prop.PropertyType.GenericTypeArguments.First())
                                                .Distinct()
                                                .ToList()
                                                .Select(type => Tuple.Create(type.Name, type))
                                                .ToDictionary(x => x.Item1, x => x.Item2);
            return types;
        }

        /// <summary>
        /// Reads the shared accept flag under GenelStaticler.Lockobject, the same lock its writers
        /// use.
        /// </summary>
        private bool UpdateKabulmu()
        {
            bool donen = false;
            lock (GenelStaticler.Lockobject)
            {
                donen = GenelStaticler.UpdateKabulet;
                return donen;
            }
        }
        /// <summary>
        /// Handles one change notice: it waits until updates are accepted, splits the text into a
        /// model name and an id part, then calls RamiUpdate&lt;T&gt; for that model by reflection.
        /// </summary>
        private async Task Notification_CallBack(string NotifiyArgBitisik)
        {
            if (!AutoUpdateAcik) { return; }
            int sayi = 0;
            // Polls every 500 ms. After 201 polls, about 100 seconds, the flag is forced true and
            // the loop ends on its next check.
            while (!UpdateKabulmu())
            {
                sayi++;
                await Task.Delay(500);
                if (sayi > 200)
                {
                    lock (GenelStaticler.Lockobject)
                    {
                        GenelStaticler.UpdateKabulet = true;
                    }
                    sayi = 0;
                    Debug.WriteLine("Veli sıctık ben actim ");
                }

            }

            string NotifiyArg = "";
            string gelenxid = "";
            // For the form "@Name;rest", the name runs from index 1 up to the first ";" and
            // gelenxid keeps the ";" and everything after it, so "@Oda;12" gives "Oda" and ";12".
            if (NotifiyArgBitisik.Substring(0, 1) == "@")
            {
                int bas = NotifiyArgBitisik.IndexOf(";", 1);
                NotifiyArg = NotifiyArgBitisik.Substring(1, bas - 1);
                gelenxid = NotifiyArgBitisik.Substring(bas);

            }
            else
            {
                // Otherwise the text is split on runs of non-word characters, so "Oda 15" gives
                // "Oda" and "15"; with fewer than two words both parts stay empty.
                string[] words = Regex.Split(NotifiyArgBitisik, "\\W+");
                if (words.Length > 1)
                {
                    NotifiyArg = words[0];
                    gelenxid = words[1];
                }

            }

            // ModeliBul maps the name to a model type; a null result ends the handler without any
            // update.
            var tip = staticContext.ModeliBul(NotifiyArg);
            if (tip != null)
            {
                // RamiUpdate is generic, so it is closed over the found type at run time and its
                // returned Task is awaited; any exception from it is swallowed.
                MethodInfo method = this.GetType().GetMethod("RamiUpdate");

                MethodInfo generic = method.MakeGenericMethod(tip);
                Task Taskic = generic.Invoke(this, new object[] { gelenxid }) as Task;

                try
                {
                    await Taskic.ConfigureAwait(false);
                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Gets the cache table for T, creating it and starting its load on first use, and hands it
        /// the id text from the notice; any failure is ignored, so one bad notice does not stop the
        /// handler.
        /// </summary>
        public async Task RamiUpdate<T>(string gelenxid) where T : EnBaseModel
        {
            var Cachetable = GetCacheTable<T>();
            try
            {
                await Cachetable.NotifyGeldi(gelenxid).ConfigureAwait(false);
            }
            catch
            {
            }


        }

        /// <summary>
        /// Both factory methods return a new context on each call.
        /// </summary>
        public DbContext CreateNewContext()
        {
            return new VelrevexContext();
        }
        public IRenvivelDBContext CreateNewRenvivelContext()
        {
            return new VelrevexContext("hhh");
        }
        public VelrevexContext GetContext()
        {
            return _dbContext;
        }

        /// <summary>
        /// Returns the shared context's connection string with every "nit" substring replaced. If
        /// reading it throws, the error is shown to the user, a new context replaces _dbContext,
        /// and that context's string is returned with the same replacement.
        /// </summary>
        public string GetConnectionString()
        {

            int denemeSayisi = 0;
            try
            {
                var strconn = _dbContext.Database.Connection.ConnectionString.Replace("nit", "ornekadgetconstr");
                return strconn;
            }
            catch (Exception ham)
            {
                denemeSayisi++;
                if (denemeSayisi > 5)
                {
                    throw;
                }
                GenelStaticler.UserMessages.MesajVer("Dbmanager.Instatnce cartayi cekti" + ham.Message + ham.InnerException);

                _dbContext = new VelrevexContext("yeniden");
                var val = _dbContext.Database.Connection.ConnectionString.Replace("nit", "ornekadgetconstr");

                return val;
            }

        }
        /// <summary>
        /// Creates the manager on first access; later accesses return the same object.
        /// </summary>
        public static VelrevexDbManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new VelrevexDbManager();
                return _instance;
            }
        }
        /// <summary>
        /// Listens for the change notices of every cached model of the program.
        /// </summary>
        public void Register()
        {
            var tablolar = new List<string>();
            // A candidate must be a non-abstract EnBaseModel with a public parameterless
            // constructor, because an instance is made just to ask GetRamde(); the names of types
            // answering true go to the listener in one TabloEkle call.
            foreach (var tip in staticContext.Modeller.Values)
                if (typeof(EnBaseModel).IsAssignableFrom(tip) && !tip.IsAbstract && ((EnBaseModel)Activator.CreateInstance(tip)).GetRamde())
                    tablolar.Add(tip.Name);
            NotifyHelper.TabloEkle(tablolar.ToArray());
        }

        /// <summary>
        /// Static map from model type to its cache table, shared by every manager and filled by
        /// GetCacheTable&lt;T&gt;.
        /// </summary>
        public static VelrevexGenericDictionary CacheTables = new VelrevexGenericDictionary();

        /// <summary>
        /// Looks up the id stored for this type in entity.idler and reads that record in the
        /// entity's own context, including the named navigation paths; when no id is stored, a bare
        /// instance of the unproxied type is returned.
        /// </summary>
        public IViewModel CreateModel(Type tip, LinkIViewModel entity, params string[] Incler)
        {
            if (entity.idler.TryGetValue(tip, out int value))
            {
                var temp = CreateModel(tip, Incler, value, entity.GelenContext);
                return temp;
            }
            else
                return (IViewModel)Activator.CreateInstance(ObjectContext.GetObjectType(tip));
        }

        /// <summary>
        /// Same lookup without include paths; any exception during the read is swallowed and an
        /// empty instance of the unproxied type is returned instead.
        /// </summary>
        public IViewModel CreateModel(Type tip, LinkIViewModel entity)
        {
            try
            {
                if (entity.idler.TryGetValue(tip, out int value))
                {

                    return CreateModel(tip, value, entity.GelenContext);




                }
            }
            catch (Exception)
            {
            }

            return (IViewModel)Activator.CreateInstance(ObjectContext.GetObjectType(tip));
        }
        /// <summary>
        /// For an id above zero, the full record is read through the given context, or through a
        /// new one when none is passed. For zero or less, a new entity is created, given a
        /// Repository&lt;tip&gt; bound to that context as its active repository, and added through
        /// it. Types that do not implement IBaseModel give null.
        /// </summary>
        public IViewModel CreateModel(Type tip, int i = 0, IRenvivelDBContext gelencont = null)
        {
            // ObjectContext.GetObjectType turns an Entity Framework proxy type into the entity
            // type it wraps, so Activator creates the plain class.
            Type tipson = ObjectContext.GetObjectType(tip);
            // The interface is found by its simple name only.
            if (tipson.GetInterface("IBaseModel") != null)
            {
                if (gelencont == null)
                {
                    gelencont = new VelrevexContext("okuma");
                }
                if (i > 0)
                {

                    var fd = gelencont.TamOku(tip, i);

                    return fd;

                }
                else
                {
                    var ft = (Activator.CreateInstance(tipson)) as BaseModel;
                    Type genericType = typeof(Repository<>);
                    Type combined = genericType.MakeGenericType(new Type[] { tip });

                    // Repository<> is closed over tip, not over the unproxied type, and is built
                    // on the chosen context; the entity keeps it in aktifrep.
                    ft.aktifrep = Activator.CreateInstance(combined, new object[] { gelencont }) as IBaseRepository;
                    ft.aktifrep.Add(ft);
                    return ft;
                }
                
            }
            return null;
        }

        /// <summary>
        /// Same as the overload above but passes the include paths to TamOku. Here the context is
        /// created before the IBaseModel check, so one is made even when null is returned.
        /// </summary>
        public IViewModel CreateModel(Type tip, string[] Incler, int i = 0,IRenvivelDBContext gelencont=null)
        {
            Type tipson = ObjectContext.GetObjectType(tip);
                if (gelencont == null)
                {
                    gelencont = new VelrevexContext("okuma");
                }
            if (tipson.GetInterface("IBaseModel") != null)
            {
                if (i > 0)
                {

                    var fd = gelencont.TamOku(tip, i,Incler);
                    ((IObjectContextAdapter)(DbContext)gelencont).ObjectContext.ObjectMaterialized += ObjectContext_ObjectMaterialized;
                    // Each read subscribes the handlers again on the given context, so reusing one
                    // context adds one more subscription per read.
                    IObjectContextAdapter t = (DbContext)gelencont;
                    t.ObjectContext.ObjectStateManager.ObjectStateManagerChanged += ObjectStateManager_ObjectStateManagerChanged;

                    return fd;

                }
                else
                {
                    var ft = (Activator.CreateInstance(tipson)) as BaseModel;
                    Type genericType = typeof(Repository<>);
                    Type combined = genericType.MakeGenericType(new Type[] { tip });

                    ft.aktifrep = Activator.CreateInstance(combined, new object[] { gelencont }) as IBaseRepository;
                    ft.aktifrep.Add(ft);
                    return ft;
                }
            }
            return null;
        }

        private void ObjectStateManager_ObjectStateManagerChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {

        }

        private void ObjectContext_ObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {

        }

        /// <summary>
        /// Each call builds a repository over a new VelrevexContext, so every caller below works in
        /// its own context, apart from _dbContext.
        /// </summary>
        public IRepository<T> GetRepository<T>() where T : EnBaseModel
        {
            return new Repository<T>(new VelrevexContext());
        }

        public int SaveChanges()
        {
            try
            {
                return _dbContext.SaveChanges();


            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Asks the context of the entity's own repository for its state; if any step throws,
        /// Unchanged is returned.
        /// </summary>
        public EntityState GetEntityState(BaseModel entity)
        {
            try
            {
                var ada = entity.GetRep(false)._dbContext;
                DbEntityEntry<BaseModel> fd = ada.Entry(entity);

                if (fd != null)
                {
                    return fd.State;
                }
                return EntityState.Unchanged;
            }
            catch (Exception)
            {
                return EntityState.Unchanged;
            }


        }

        public void UndoChanges(BaseModel entity)
        {

        }


        private IQueryable<T> kisitla<T>(IQueryable<T> table, RaporFiltreKisitlar kisit = null) where T : EnBaseModel
        {
            if (kisit == null)
                return table;

            return table;

        }
        /// <summary>
        /// Deserializes the whole file with BinaryFormatter. A missing file, unreadable data or a
        /// wrong type all fall into the catch and return a new T() rather than null.
        /// </summary>
        public static T ReadFromBinaryFile<T>(string filePath) where T : new()
        {

            try
            {
                using (Stream stream = File.Open(filePath, FileMode.Open))
                {
                    zamanla Ct = new zamanla("ReadFromBinaryFile ");
                    var binaryFormatter = new BinaryFormatter();
                    T jj = (T)binaryFormatter.Deserialize(stream);
                    Ct.bitir();
                    return jj;

                }
            }
            catch (Exception)
            {

                return new T();
            }
        }
        /// <summary>
        /// Builds a Where filter over GetTable&lt;T&gt;() from filtreparam.kisitlar, starting from
        /// the always-true 1 == 1 and And-ing one comparison per restriction. For a decimal Fiyat
        /// with Buyuktur and "100", the lambda is par =&gt; (1 == 1) And (par.Fiyat &gt; 100). A
        /// null filtreparam returns the unfiltered table.
        /// </summary>
        public IQueryable<T> GetTableKisitli<T>(RaporFiltre filtreparam) where T : EnBaseModel
        {
            var parametre = System.Linq.Expressions.Expression.Parameter(typeof(T), "par");
            var table = GetTable<T>();
            if (filtreparam == null)
                return table;
            var left = System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Constant(1), System.Linq.Expressions.Expression.Constant(1));
            var right = System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Constant(1), System.Linq.Expressions.Expression.Constant(1));

            // The type is found by simple name in the model assembly, then the entry assembly,
            // then this assembly. Its properties supply the compare types, while the expression
            // reads the property from T, so both types must have it.
            Type model = model = Assembly.Load("Velrevex.Data.Model").GetTypes().FirstOrDefault(c => c.Name == filtreparam.TabloAdi);
            if (model == null)
                model = Assembly.GetEntryAssembly().GetTypes().FirstOrDefault(x => x.Name == filtreparam.TabloAdi);
            if (model == null)
                model = Assembly.GetExecutingAssembly().GetTypes().FirstOrDefault(x => x.Name == filtreparam.TabloAdi);
            var fff = model.GetProperties();
            foreach (var kisat in filtreparam.kisitlar)
            {
                Type TheType = null;
                foreach (var fd in fff)
                {
                    if (fd.Name == kisat.Propname)
                    {
                        TheType = fd.PropertyType;
                        break;
                    }

                }
                // The first restriction naming an unknown property ends the loop; the restrictions
                // before it still apply.
                if (TheType == null)
                { break; }
                var prop = System.Linq.Expressions.Expression.Property(parametre, kisat.Propname);
                ConstantExpression constant = null;
                String a;
                if (TheType.BaseType == typeof(Enum))
                {
                    a = TheType.Name;
                }
                else
                {
                    // KisitValue is converted to the property type with Convert.ChangeType, so it
                    // must be text that this conversion accepts.
                    constant = System.Linq.Expressions.Expression.Constant(Convert.ChangeType(kisat.KisitValue, TheType));
                }

                System.Linq.Expressions.Expression exp;
                switch (Type.GetTypeCode(TheType))
                {
                    case TypeCode.String:
                        // Strings are compared through string.Compare(prop, value), and the
                        // operator is applied to its result against 0, because string has no > or
                        // < operator.
                        exp = System.Linq.Expressions.Expression.Call(typeof(string), "Compare", null, prop, constant);
                        switch (kisat.FiltreOperator)
                        {
                            case TipFiltreOperator.Buyuktur:
                                right = System.Linq.Expressions.Expression.GreaterThan(exp, System.Linq.Expressions.Expression.Constant(0));
                                break;
                            case TipFiltreOperator.Kucuktur:
                                right = System.Linq.Expressions.Expression.LessThan(exp, System.Linq.Expressions.Expression.Constant(0));
                                break;
                            case TipFiltreOperator.BuyukDegil:
                                right = System.Linq.Expressions.Expression.LessThanOrEqual(exp, System.Linq.Expressions.Expression.Constant(0));
                                break;
                            case TipFiltreOperator.KucukDegil:
                                right = System.Linq.Expressions.Expression.GreaterThanOrEqual(exp, System.Linq.Expressions.Expression.Constant(0));
                                break;
                            case TipFiltreOperator.Esittir:
                                right = System.Linq.Expressions.Expression.Equal(exp, System.Linq.Expressions.Expression.Constant(0));
                                break;
                            case TipFiltreOperator.Farklidir:
                                right = System.Linq.Expressions.Expression.NotEqual(exp, System.Linq.Expressions.Expression.Constant(0));
                                break;
                        }
                        break;

                    default:
                        switch (kisat.FiltreOperator)
                        {
                            case TipFiltreOperator.Buyuktur:
                                right = System.Linq.Expressions.Expression.GreaterThan(prop, constant);
                                break;
                            case TipFiltreOperator.Kucuktur:
                                right = System.Linq.Expressions.Expression.LessThan(prop, constant);
                                break;
                            case TipFiltreOperator.BuyukDegil:
                                right = System.Linq.Expressions.Expression.LessThanOrEqual(prop, constant);
                                break;
                            case TipFiltreOperator.KucukDegil:
                                right = System.Linq.Expressions.Expression.GreaterThanOrEqual(prop, constant);
                                break;
                            case TipFiltreOperator.Esittir:
                                right = System.Linq.Expressions.Expression.Equal(prop, constant);
                                break;
                            case TipFiltreOperator.Farklidir:
                                right = System.Linq.Expressions.Expression.NotEqual(prop, constant);
                                break;
                        }
                        break;

                }




                // Expression.And on two bool operands gives a logical and that evaluates both
                // sides.
                left = System.Linq.Expressions.Expression.And(left, right);

            }
            right = System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Constant(1), System.Linq.Expressions.Expression.Constant(1));

            // The lambda's body is the accumulated tree over the single parameter par.
            var expression = System.Linq.Expressions.Expression.Lambda<Func<T, bool>>(left, new System.Linq.Expressions.ParameterExpression[] { parametre });

            return table.Where(expression);








        }

        /// <summary>
        /// GetTableListTek gibi bir fonksiyon gibi çalışıyor sadece eğer ramda yoksa boş dönüyor 
        /// bunun acılma sebebi birçok yerde GetTableListTek ile null bakılıp yoksa getINcluded e geçen koddan kurtulmak
        /// bayağı bir sıkıntı yaratıyordu
        /// </summary>
        public IBaseModel RamdenTekModel(Type Tip, int gid, bool defgonder = false)
        {
            zamanla hh = new zamanla("Ramde Tek " + Tip.Name);
            MethodInfo method = this.GetType().GetMethod("RamdenTekModel2");

            MethodInfo generic = method.MakeGenericMethod(Tip);
            BaseModel Taskic = generic.Invoke(this, new object[] { Tip, gid, defgonder }) as BaseModel;
            hh.bitir();
            return Taskic;
        }

        /// <summary>
        /// For cached types, delegates to GetTableListTek by reflection, closed over Tip. For other
        /// types, returns null, or a new T when defgonder is true.
        /// </summary>
        public EnBaseModel RamdenTekModel2<T>(Type Tip, int gid, bool defgonder = false) where T : EnBaseModel, new()
        {
            // A throwaway instance decides whether the type is kept in RAM; the methods below use
            // the same test.
            if (new T().GetRamde())
            {
                T Donen;

                MethodInfo method2 = this.GetType().GetMethod("GetTableListTek");

                MethodInfo generic2 = method2.MakeGenericMethod(Tip);
                Donen = generic2.Invoke(this, new object[] { gid }) as T;

                return Donen;
            }
            else
            {
                T kapali;
                if (!defgonder)
                {
                    kapali = null;
                }
                else
                    kapali = new T();
                return kapali;
            }
        }


        /// <summary>
        /// Returns the cached record with that id. It returns a new T() instead when the id is
        /// absent, when T is not kept in RAM, or when the retries run out.
        /// </summary>
        public T GetTableListTek<T>(int id) where T : EnBaseModel,new()
        {
            int denemeSayisi = 0;
            if (new T().GetRamde())
            {
                var cacheTable = GetCacheTable<T>();
                // On the main thread, the dictionary is read without the lock and a read that
                // throws is retried. After ten failed tries, the last message goes to the user,
                // and also to the web service log when running as web.
                if (IsMainThread)
                {
                    string lastEx = "";

                    // The post-increment test lets attempts 0 through 9 run, ten in all.
                    while (denemeSayisi++ < 10)
                    {

                        try
                        {

                            
                            if (!cacheTable.Dict.TryGetValue(id, out T deger))
                            {
                                deger = new T();
                            }
                            return deger;
                        }
                        catch (Exception ex)
                        {
                            lastEx = ex.Message;
                            continue;
                        }

                    }
                    if (GenelStaticler.UserMessages.Webmi)
                    {
                        WebServiceLog.LogYaz("GetTableListTek-661", "10 sefer veri tek veri okunamadi ----" + typeof(T).Name + "\r\n   " + lastEx);
                    }
                    GenelStaticler.UserMessages.MesajVer("10 sefer veri tek veri okunamadi ----" + typeof(T).Name + "\r\n   " + lastEx);
                    return new T();
                }
                else
                {
                    // Other threads read under GenelStaticler.RamDataLock.
                    lock (GenelStaticler.RamDataLock)
                    {
                        if (!cacheTable.Dict.TryGetValue(id, out T deger))
                        {
                            deger = new T();
                        }

                        return deger;

                    }
                }
            }
            return new T();
        }
        /// <summary>
        /// Same lookup as GetTableListTek but returns default(T) when the id is missing, when the
        /// retries run out or when T is not cached; for these reference models that is null.
        /// </summary>
        public T GetTableListTeknullli<T>(int id) where T : EnBaseModel
        {
            int denemeSayisi = 0;
            if (Activator.CreateInstance<T>().GetRamde())
            {
                var cacheTable = GetCacheTable<T>();
                if (IsMainThread)
                {

                    while (denemeSayisi++ < 10)
                    {

                        try
                        {
                            if (!cacheTable.Dict.TryGetValue(id, out var deger))
                            {
                                deger = default(T);
                            }
                            return deger;
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                    }
                    if (GenelStaticler.UserMessages.Webmi)
                    {
                        WebServiceLog.LogYaz("GetTableListTeknullli-712", "10 sefer veri tek veri okunamadi ----" + typeof(T).Name);
                    }
                    GenelStaticler.UserMessages.MesajVer("10 sefer veri tek veri okunamadi ----" + typeof(T).Name);
                    return default(T);
                }
                else
                {

                    lock (GenelStaticler.RamDataLock)
                    {
                        if (!cacheTable.Dict.TryGetValue(id, out var deger))
                        {
                            deger = default(T);
                        }

                        return deger;

                    }
                }
            }
            return default(T);
        }

        /// <summary>
        /// Picks one cached record matching the predicate by skipping a random count from 1 up to
        /// two less than the match count. With 5 matches, rand.Next(1, 4) skips 1 to 3. With one
        /// match, Next(1, 0) throws and the catch returns default; types not kept in RAM also give
        /// default.
        /// </summary>
        public T GetRandom<T>(Expression<Func<T, bool>> predicate, Random rand) where T : EnBaseModel
        {
            if (Activator.CreateInstance<T>().GetRamde())
            {
                var cacheTable = GetCacheTable<T>();
                T donen;
                try
                {


                    lock (GenelStaticler.RamDataLock)
                    {
                        var dondu = GetTableList<T>().Where(predicate.Compile());
                        // The filtered sequence is lazy, so Count() and Skip each run the
                        // predicate over the list again, both inside the lock.
                        donen = dondu.Skip(rand.Next(1, dondu.Count() - 1)).FirstOrDefault();
                    }
                }
                catch (Exception)
                {

                    donen = default(T);
                }


                return donen;
            }
            else
            {
                T kapali;

                kapali = default(T);


                return kapali;
            }
        }


        /// <summary>
        /// True when the calling thread's managed id equals the id stored in
        /// GenelStaticler.mainThreadId.
        /// </summary>
        public static bool IsMainThread => Thread.CurrentThread.ManagedThreadId == GenelStaticler.mainThreadId;

        /// <summary>
        /// Rows of a view type built from the memory cache (the room rack's OdaViewPredicateData),
        /// those predicate passes; empty for a type that has no such rows.
        /// </summary>
        public List<T> ReadListRam<T>(Expression<Func<T, bool>> predicate) where T : class
        {
            IEnumerable<object> satirlar = typeof(T) == typeof(OdaViewPredicateData) ? OdaViewPredicateData.RamdenOku() : new List<OdaViewPredicateData>();
            return satirlar.Cast<T>().Where(predicate.Compile()).ToList();
        }

        /// <summary>
        /// Compiles the expression to a delegate on every call, then filters the cached list in
        /// memory.
        /// </summary>
        public List<T> GetTableListPredicate<T>(Expression<Func<T, bool>> predicate) where T : EnBaseModel
        {
            return GetTableListPredicateF<T>(predicate.Compile());
        }


        /// <summary>
        /// Main-thread callers retry up to ten times, then report the failure and return an empty
        /// list. Other threads filter under GenelStaticler.RamDataLock, and an exception there is
        /// reported before an empty list is returned. Types not kept in RAM also give an empty
        /// list.
        /// </summary>
        public List<T> GetTableListPredicateF<T>(Func<T, bool> predicate) where T : EnBaseModel
        {


            if (Activator.CreateInstance<T>().GetRamde())
            {
                var cacheTable = GetCacheTable<T>();
                int denemeSayisi = 0;
                if (IsMainThread)
                {

                    while (denemeSayisi++ < 10)
                    {
                        try
                        {
                            var deger = GetTableListPredicateEsasIslem(predicate, cacheTable);
                            return deger;
                        }
                        catch (Exception)
                        {

                            continue;
                        }

                    }
                    if (GenelStaticler.UserMessages.Webmi)
                    {
                        WebServiceLog.LogYaz("GetTableListPredicateF-809", "10 sefer veri okunamadi ----" + typeof(T).Name);
                    }
                    GenelStaticler.UserMessages.MesajVer("10 sefer veri okunamadi ----" + typeof(T).Name);
                    return new List<T>();
                }
                else
                {

                    try
                    {
                        lock (GenelStaticler.RamDataLock)
                        {
                            var deger = GetTableListPredicateEsasIslem(predicate, cacheTable);
                            return deger;
                        }
                    }
                    catch (Exception ftty)
                    {
                        GenelStaticler.UserMessages.MesajVer("Locklanmıs veride hata olmaması lazım ----" + typeof(T).Name + ftty.Message);
                    }

                }
            }
            return new List<T>();
        }

        /// <summary>
        /// Does the filtering for GetTableListPredicateF and has its own ten main-thread retries. A
        /// persistent failure is therefore reported here, and this empty list is returned to the
        /// caller. Other threads take RamDataLock again; Monitor locks are reentrant, so a caller
        /// already holding it is not blocked.
        /// </summary>
        public List<T> GetTableListPredicateEsasIslem<T>(Func<T, bool> predicate, IVelrevexCacheTable<T> cacheTable) where T : EnBaseModel
        {

            List<T> deger;
            int denemeSayisi = 0;
            if (IsMainThread)
            {
                while (denemeSayisi++ < 10)
                {
                    try
                    {
                        var donenn = GetTableList<T>().Where(predicate);
                        deger = donenn.ToList();
                        return deger;
                    }
                    catch (Exception)
                    {

                        continue;
                    }

                }
                if (GenelStaticler.UserMessages.Webmi)
                {
                    WebServiceLog.LogYaz("GetTableListPredicateEsasIslem-866", "10 sefer veri okunamadi ----" + typeof(T).Name);
                }
                GenelStaticler.UserMessages.MesajVer("10 sefer veri okunamadi ----" + typeof(T).Name);
                return new List<T>();
            }
            else
            {
                try
                {
                    
                    // Where only builds the query here; the cached list is enumerated by ToList
                    // inside the lock.
                    var donenntum = GetTableList<T>().Where(predicate);
                    
                    lock (GenelStaticler.RamDataLock)
                    {
                        deger = donenntum.ToList();
                        
                    }
                    return deger;
                }
                catch (Exception)
                {

                    throw;
                }
            }
        }




        /// <summary>
        /// Registers a receiver with T's cache table and does nothing for types not kept in RAM;
        /// UnSetAction removes a receiver the same way.
        /// </summary>
        public void SetAction<T>(IDataUpdateAlici alici) where T : EnBaseModel
        {
            if (Activator.CreateInstance<T>().GetRamde())
            {
                var cacheTable = GetCacheTable<T>();
                cacheTable.SetAlici(alici);
            }
        }
        public void UnSetAction<T>(IDataUpdateAlici alici) where T : EnBaseModel
        {
            if (Activator.CreateInstance<T>().GetRamde())
            {
                var cacheTable = GetCacheTable<T>();
                cacheTable.UnSetAlici(alici);
            }
        }

        /// <summary>
        /// For cached types, returns the cache table's TableList itself. For other types, returns
        /// null when nulldon is true and a new empty list otherwise.
        /// </summary>
        public List<T> GetTableList<T>(bool nulldon = false) where T : EnBaseModel
        {

            if (Activator.CreateInstance<T>().GetRamde())
            {
                var cacheTable = GetCacheTable<T>();
                return cacheTable.TableList;

            }
            else
            {
                if (nulldon)
                    return null;
                return new List<T>();
            }
        }

        /// <summary>
        /// Reflection entry for callers holding only a Type. GetCacheTable2 calls
        /// GetCacheTable&lt;Tip&gt; for its effect of creating and loading the table, and
        /// GetCacheTable3 also returns the table as object.
        /// </summary>
        public void GetCacheTable2(Type Tip)
        {
            MethodInfo method = this.GetType().GetMethod("GetCacheTable");

            MethodInfo generic = method.MakeGenericMethod(Tip);
            object Taskic = generic.Invoke(this, null);

        }
        public object GetCacheTable3(Type Tip)
        {
            MethodInfo method = this.GetType().GetMethod("GetCacheTable");

            MethodInfo generic = method.MakeGenericMethod(Tip);
            object Taskic = generic.Invoke(this, null);
            return Taskic;
        }
        /// <summary>
        /// Returns null for types not kept in RAM. The first lookup runs without a lock; on a miss,
        /// the lock on CacheTables is taken and the lookup repeated, so two threads racing on the
        /// same type build only one table.
        /// </summary>
        public IVelrevexCacheTable<T> GetCacheTable<T>() where T : EnBaseModel
        {

            IVelrevexCacheTable<T> value = null;
            if (Activator.CreateInstance<T>().GetRamde())
            {
                if (CacheTables.TryGetValue(typeof(T), out value))
                {

                }
                else lock (CacheTables)
                {
                    // First use: the table is made, starts loading (readers wait for it) and is listened to.
                    if (!CacheTables.TryGetValue(typeof(T), out value))
                    {
                        var yeni = new VelrevexCacheTable<T>();
                        // The loading task is stored in GenelStaticler.DataTasklari keyed by the
                        // type, with that dictionary locked for the write.
                        lock (GenelStaticler.DataTasklari) GenelStaticler.DataTasklari[typeof(T)] = yeni.YuklemeBaslat();
                        // The new table is stored under the class name in the inner map and
                        // returned.
                        CacheTables._dict[typeof(T).Name] = value = yeni;
                        // Adding the name to the listener lets this type's change notices reach
                        // Notification_CallBack.
                        NotifyHelper.TabloEkle(typeof(T).Name);
                    }
                }

            }
            return value;
        }
        /// <summary>
        /// A cache table whose Table is null also falls through to the database query.
        /// </summary>
        public IQueryable<T> GetTable<T>() where T : EnBaseModel
        {
            IVelrevexCacheTable<T> cacheTable = GetCacheTable<T>();
            // A model not kept in RAM is read from the database.
            return cacheTable?.Table ?? GetRepository<T>().GetAll();
        }

        /// <summary>
        /// Always reads through a new repository context, even for types kept in RAM.
        /// </summary>
        public T GetById<T>(int id) where T : EnBaseModel
        {
            T fd = GetRepository<T>().GetById(id);

            return fd;
        }
        /// <summary>
        /// The repository and its context are disposed when the using block ends.
        /// </summary>
        public void AddRecord<T>(T entity) where T : EnBaseModel
        {
            using (var repository = GetRepository<T>())
            {
                repository.Add(entity);
                repository.Save();
            }

        }
        public void UpdateRecord<T>(T entity) where T : EnBaseModel
        {
            using (var repository = GetRepository<T>())
            {
                repository.Update(entity);
                repository.Save();
            }
        }
        public void GetSubAll<T>(T entity) where T : EnBaseModel
        {
            GetRepository<T>().GetSubAll(entity);
        }

        public void GetSubEntity<T>(T entity) where T : EnBaseModel
        {
            GetRepository<T>().GetSubEntity(entity);
        }
        public void GetSubCollection<T>(T entity) where T : EnBaseModel
        {
            GetRepository<T>().GetSubCollection(entity);
        }

        public void GetSubEntity<T>(T entity, string subentity) where T : EnBaseModel
        {
            GetRepository<T>().GetSubEntity(entity, subentity);
        }
        public void GetSubCollection<T>(T entity, string subcollection) where T : EnBaseModel
        {
            GetRepository<T>().GetSubCollection(entity, subcollection);
        }

        public void DeleteRecord<T>(T entity) where T : EnBaseModel
        {
            using (var repository = GetRepository<T>())
            {
                repository.Delete(entity);
                SaveChanges();
            }
        }
        public void DeleteRecord<T>(int id) where T : EnBaseModel
        {
            using (var repository = GetRepository<T>())
            {
                repository.Delete(id);
                SaveChanges();
            }
        }

        private void Conn_Notification(object sender, Npgsql.NpgsqlNotificationEventArgs e)
        {
        }

        /// <summary>
        /// Builds one SQL script for every BaseModel type in staticContext.Modeller that is kept in
        /// RAM and runs it in a single Exec call. For each such table, the script replaces a notify
        /// function and its insert and update triggers.
        /// </summary>
        public void InitTriggers()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var kvp in staticContext.Modeller)
            {
                if (typeof(BaseModel).IsAssignableFrom(kvp.Value))
                {
                    BaseModel fd = (BaseModel)Activator.CreateInstance(kvp.Value);
                    if (fd != null)
                        if (fd.GetRamde())
                        {
                            StringBuilder sq = new StringBuilder();
                            // XXXX becomes the lowercased class name and YYYY the class name as
                            // written. For Oda, this gives function oda_update_notify, channel
                            // oda_Notify, which PostgreSQL folds to oda_notify because it is
                            // unquoted, and payload 'Oda'.
                            sq.AppendLine("CREATE OR REPLACE FUNCTION XXXX_update_notify() RETURNS trigger AS $$\r\n" +
                                "DECLARE\r\n" +
                                "  id integer;\r\n" +
                                "BEGIN\r\n" +
                                "  NOTIFY XXXX_Notify,  'YYYY';\r\n" +
                                "  RETURN NEW;\r\n" +
                                "END;\r\n" +
                                "$$ LANGUAGE plpgsql;");
                            sq.AppendLine("DROP TRIGGER IF EXISTS XXXX_notify_update ON XXXX;");
                            // FOR EACH STATEMENT fires once per statement, so the notice carries
                            // only the fixed payload and not the changed rows; deletes send no
                            // notice.
                            sq.AppendLine("CREATE TRIGGER XXXX_notify_update AFTER UPDATE ON XXXX FOR EACH STATEMENT EXECUTE PROCEDURE XXXX_update_notify();");
                            sq.AppendLine("DROP TRIGGER IF EXISTS XXXX_notify_insert ON XXXX;");
                            sq.AppendLine("CREATE TRIGGER XXXX_notify_insert AFTER INSERT ON XXXX FOR EACH STATEMENT EXECUTE PROCEDURE XXXX_update_notify();");
                            sb.AppendLine(sq.ToString().Replace("XXXX", kvp.Value.Name.ToLowerInvariant()).Replace("YYYY", kvp.Value.Name));
                        }
                }
            }
            var fad = sb.ToString();
            baglanti.staticbag.Exec(fad);
        }

        /// <summary>
        /// Asks the database server for now(); an empty result would give DateTime.MinValue.
        /// </summary>
        public DateTime GetServerTime()
        {
            return   _dbContext.Database.SqlQuery<DateTime>("select now()").FirstOrDefault();
        }
        /// <summary>
        /// Walks Entity Framework metadata from the CLR type to its store table. Each Single call
        /// throws if the type is not mapped, or is mapped across more than one type mapping or
        /// fragment.
        /// </summary>
        public string GetTableName(Type type)
        {
            var metadata = ((IObjectContextAdapter)_dbContext).ObjectContext.MetadataWorkspace;

            // Get the part of the model that contains info about the actual CLR types
            var objectItemCollection = ((ObjectItemCollection)metadata.GetItemCollection(DataSpace.OSpace));

            // Get the entity type from the model that maps to the CLR type
            var entityType = metadata
                    .GetItems<EntityType>(DataSpace.OSpace)
                    .Single(e => objectItemCollection.GetClrType(e) == type);

            // Get the entity set that uses this entity type
            var entitySet = metadata
                .GetItems<EntityContainer>(DataSpace.CSpace)
                .Single()
                .EntitySets
                .Single(s => s.ElementType.Name == entityType.Name);

            // Find the mapping between conceptual and storage model for this entity set
            var mapping = metadata.GetItems<EntityContainerMapping>(DataSpace.CSSpace)
                    .Single()
                    .EntitySetMappings
                    .Single(s => s.EntitySet == entitySet);

            // Find the storage entity set (table) that the entity is mapped
            var table = mapping
                .EntityTypeMappings.Single()
                .Fragments.Single()
                .StoreEntitySet;

            // Return the table name from the storage entity set
            return (string)table.MetadataProperties["Table"].Value ?? table.Name;
        }

        /// <summary>
        /// Writes the rows with PostgreSQL COPY through CopyHelper into public."&lt;lowercased
        /// class name&gt;". Each Int32, String, DateTime, Decimal, Double, Single or Boolean
        /// property maps to its lowercased, quoted column name, and Id is skipped; properties of
        /// other primitive kinds are not written.
        /// </summary>
        public void BulkInsert<T>(IEnumerable<T> data)
        {
            // The class name comes from the runtime type of data, which must have exactly one
            // generic argument, as List<Oda> does; an array has none and Single throws.
            var copyHelper = new CopyHelper<T>("public", "\"" + data.GetType().GetGenericArguments().Single().Name.ToLowerInvariant() + "\"");

            //Receive the Metadata information that abstract the data model
            var metadata = ((IObjectContextAdapter)_dbContext).ObjectContext.MetadataWorkspace;
            //Get the entity type from the model that maps to the CLR type

            var entityType = metadata
            .GetItems(DataSpace.OSpace)
            .OfType<System.Data.Entity.Core.Metadata.Edm.EntityType>()
            .Where(x => x.BuiltInTypeKind == BuiltInTypeKind.EntityType)
            .Single(x => x.Name == data.GetType().GetGenericArguments().Single().Name);

            foreach (var prop in entityType.Properties.ToArray())
            {
                // Id is left out of the column list.
                if (prop.Name == "Id")
                    continue;

                // Each mapping reads the value by reflection on every row; for example, a decimal
                // Fiyat becomes MapMoney("\"fiyat\"").
                switch (prop.PrimitiveType.PrimitiveTypeKind)
                {
                    case PrimitiveTypeKind.Int32:
                        copyHelper = copyHelper.MapInteger("\"" + prop.Name.ToLowerInvariant() + "\"", x => (int?)typeof(T).GetProperty(prop.Name).GetValue(x, null));
                        break;
                    case PrimitiveTypeKind.String:
                        copyHelper = copyHelper.MapText("\"" + prop.Name.ToLowerInvariant() + "\"", x => (string)typeof(T).GetProperty(prop.Name).GetValue(x, null));
                        break;
                    case PrimitiveTypeKind.DateTime:
                        copyHelper = copyHelper.MapTimeStamp("\"" + prop.Name.ToLowerInvariant() + "\"", x => (DateTime?)typeof(T).GetProperty(prop.Name).GetValue(x, null));
                        break;
                    case PrimitiveTypeKind.Decimal:
                        copyHelper = copyHelper.MapMoney("\"" + prop.Name.ToLowerInvariant() + "\"", x => (decimal?)typeof(T).GetProperty(prop.Name).GetValue(x, null));
                        break;
                    case PrimitiveTypeKind.Double:
                        copyHelper = copyHelper.MapDouble("\"" + prop.Name.ToLowerInvariant() + "\"", x => (double?)typeof(T).GetProperty(prop.Name).GetValue(x, null));
                        break;
                    case PrimitiveTypeKind.Single:
                        copyHelper = copyHelper.MapReal("\"" + prop.Name.ToLowerInvariant() + "\"", x => (float?)typeof(T).GetProperty(prop.Name).GetValue(x, null));
                        break;
                    case PrimitiveTypeKind.Boolean:
                        copyHelper = copyHelper.MapBoolean("\"" + prop.Name.ToLowerInvariant() + "\"", x => (bool?)typeof(T).GetProperty(prop.Name).GetValue(x, null));
                        break;
                    default:
                        break;
                }
            }
            // Runs the COPY on the shared connection baglanti.staticbag.conn.
            copyHelper.SaveAll(baglanti.staticbag.conn, data);
        }


        /// <summary>
        /// Runs the synchronous CreateModel on the thread pool. This overload uses the version that
        /// swallows read errors, and the next one uses the include-path version.
        /// </summary>
        public async Task<IViewModel> CreateModelAsyc(Type tip, LinkIViewModel entity)
        {
            var fd = Task.Run(() => CreateModel(tip, entity));

            return await fd.ConfigureAwait(false);

        }
        public async Task<IViewModel> CreateModelAsyc(Type tip, LinkIViewModel entity, string[] Incler)
        {


            var fd = Task.Run(() => CreateModel(tip, entity, Incler));

            return await fd.ConfigureAwait(false);

        }


    }
}
