// Stand-in for ExpressMapper (not served by any registry): only the members the suite calls.
// Register<T, TN>() records, for a source/destination pair, members to skip and members to take
// from a source expression; Map copies every readable source property onto the writable
// destination property of the same name and an assignable type, then applies those rules.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace ExpressMapper
{
    public interface IMemberConfiguration<T, TN>
    {
        IMemberConfiguration<T, TN> Member<TMember, TNMember>(Expression<Func<TN, TNMember>> dest, Expression<Func<T, TMember>> src);
        IMemberConfiguration<T, TN> Ignore<TMember>(Expression<Func<TN, TMember>> dest);
    }

    public static class Mapper
    {
        static readonly Dictionary<Tuple<Type, Type>, object> kayitlar = new Dictionary<Tuple<Type, Type>, object>();

        public static IMemberConfiguration<T, TN> Register<T, TN>()
        {
            var conf = new MemberConfiguration<T, TN>();
            lock (kayitlar) kayitlar[Tuple.Create(typeof(T), typeof(TN))] = conf;
            return conf;
        }

        public static TN Map<T, TN>(T source, TN destination)
        {
            if (source == null) return destination;
            object conf;
            lock (kayitlar) kayitlar.TryGetValue(Tuple.Create(typeof(T), typeof(TN)), out conf);
            var kural = conf as MemberConfiguration<T, TN>;
            foreach (var hedef in typeof(TN).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!hedef.CanWrite || hedef.GetIndexParameters().Length > 0) continue;
                if (kural != null && (kural.Atlanan.Contains(hedef.Name) || kural.Ozel.ContainsKey(hedef.Name))) continue;
                var kaynak = typeof(T).GetProperty(hedef.Name, BindingFlags.Public | BindingFlags.Instance);
                if (kaynak == null || !kaynak.CanRead || kaynak.GetIndexParameters().Length > 0) continue;
                if (!hedef.PropertyType.IsAssignableFrom(kaynak.PropertyType)) continue;
                hedef.SetValue(destination, kaynak.GetValue(source, null), null);
            }
            if (kural != null)
                foreach (var ozel in kural.Ozel)
                {
                    var hedef = typeof(TN).GetProperty(ozel.Key);
                    if (hedef != null && hedef.CanWrite) hedef.SetValue(destination, ozel.Value(source), null);
                }
            return destination;
        }

        class MemberConfiguration<T, TN> : IMemberConfiguration<T, TN>
        {
            public readonly HashSet<string> Atlanan = new HashSet<string>();
            public readonly Dictionary<string, Func<T, object>> Ozel = new Dictionary<string, Func<T, object>>();

            public IMemberConfiguration<T, TN> Member<TMember, TNMember>(Expression<Func<TN, TNMember>> dest, Expression<Func<T, TMember>> src)
            {
                var derle = src.Compile();
                // A nested source path such as x.Musteri.Ad gives null when a link on the way is null.
                Ozel[UyeAdi(dest)] = s => { try { return derle(s); } catch (NullReferenceException) { return null; } };
                return this;
            }

            public IMemberConfiguration<T, TN> Ignore<TMember>(Expression<Func<TN, TMember>> dest)
            {
                Atlanan.Add(UyeAdi(dest));
                return this;
            }

            static string UyeAdi(LambdaExpression ifade)
            {
                var govde = ifade.Body is UnaryExpression u ? u.Operand : ifade.Body;
                var uye = govde as MemberExpression;
                if (uye == null) throw new ArgumentException("Member expression expected: " + ifade);
                return uye.Member.Name;
            }
        }
    }
}

namespace ExpressMapper.Extensions
{
    public static class ExpressmapperExtensions
    {
        /// <summary>Copies source onto an existing destination (see Mapper.Map).</summary>
        public static TN Map<T, TN>(this T source, TN destination)
        {
            return Mapper.Map(source, destination);
        }
    }
}
