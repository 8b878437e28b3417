/*
 * Declares a generic data-access contract over reference types. It covers IQueryable queries,
 * single-entity lookups, raw query execution and loading of an entity's related data. It extends
 * IDisposable, so an implementation can sit in a using statement.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Interface
{
    public interface IRepository<T> : IBaseRepository, IDisposable where T : class
    {

        /// <summary>
        /// Returning IQueryable&lt;T&gt; lets callers compose further LINQ operators before the
        /// query is enumerated.
        /// </summary>
        IQueryable<T> GetAll();

        /// <summary>
        /// The predicate is an expression tree rather than a delegate, so a LINQ provider can
        /// inspect and translate it.
        /// </summary>
        IQueryable<T> GetAll(Expression<Func<T, bool>> predicate);
        IQueryable<T> GetAll(Expression<Func<T, bool>> predicate, string[] incler);

        IQueryable<T> GetAllAttachli(Expression<Func<T, bool>> predicate);

        IQueryable<T> GetAllAttachli(Expression<Func<T, bool>> predicate, string[] incler);

        IQueryable<T> GetAllAttachli(int id, string[] incler);

        T GetById(int id);

        T Get(Expression<Func<T, bool>> predicate);

        T Get(Expression<Func<T, bool>> predicate, string[] incler);

        /// <summary>
        /// Y cannot be inferred from the arguments, so a call without an explicit type argument
        /// resolves to the Int32 overload below.
        /// </summary>
        IEnumerable<Y> Execute<Y>(string query, params object[] parameters);



        Int32 Execute(string query, params object[] parameters);

        void GetSubAll(T entity);

        void GetSubEntity(T entity);

        void GetSubCollection(T entity);

        /// <summary>
        /// These overloads name one related member by string, while the single-argument forms above
        /// take only the entity.
        /// </summary>
        void GetSubEntity(T entity, string subentity);

        void GetSubCollection(T entity, string subcollection);




    }
}
