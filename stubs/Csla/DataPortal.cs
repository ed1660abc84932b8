// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Transactions;
using Csla.Core;
using Csla.Rules;

namespace Csla
{
    /// <summary>
    /// The local data portal: makes the object and calls its DataPortal_* or Child_* method whose
    /// parameters match the criteria, in a transaction where the method asks for one, and sets the
    /// object's new/old state around the call.
    /// </summary>
    public static class DataPortal
    {
        private static readonly object[] NoArgs = new object[0];

        public static T Create<T>()
        {
            return (T)Root("Create", () => Create(typeof(T), NoArgs));
        }

        public static T Fetch<T>()
        {
            return (T)Root("Fetch", () => Fetch(typeof(T), NoArgs));
        }

        public static T Fetch<T>(object criteria)
        {
            return (T)Root("Fetch", () => Fetch(typeof(T), new[] { criteria }));
        }

        public static void Delete<T>(object criteria)
        {
            Root("Delete", () =>
            {
                var obj = MethodFinder.NewInstance(typeof(T));
                MethodFinder.Call(obj, "DataPortal_Delete", new[] { criteria }, true);
                return null;
            });
        }

        /// <summary>Inserts, updates or deletes the object by its state; lists and commands run their own method.</summary>
        internal static T Update<T>(T obj)
        {
            // as Csla's local data portal does (AutoCloneOnUpdate): an object is saved as a copy, which is returned, so
            // what the save sets on it (keys, gateway tokens) does not reach controls bound to the object on screen
            if (obj is Core.BusinessBase)
                obj = (T)ObjectCloner.Clone(obj);
            return (T)Root("Update", () =>
            {
                var business = obj as Core.BusinessBase;
                if (business != null)
                {
                    if (business.IsDeleted)
                    {
                        if (!business.IsNew)
                            MethodFinder.Call(obj, "DataPortal_DeleteSelf", NoArgs, true);
                        business.PortalMarkNew();
                    }
                    else if (business.IsNew)
                    {
                        MethodFinder.Call(obj, "DataPortal_Insert", NoArgs, true);
                        business.PortalMarkOld();
                    }
                    else
                    {
                        MethodFinder.Call(obj, "DataPortal_Update", NoArgs, true);
                        business.PortalMarkOld();
                    }
                }
                else if (obj is ICommandObject)
                    MethodFinder.Call(obj, "DataPortal_Execute", NoArgs, true);
                else
                    MethodFinder.Call(obj, "DataPortal_Update", NoArgs, true);
                return obj;
            });
        }

        public static T Execute<T>(T obj)
        {
            return (T)Root("Execute", () =>
            {
                MethodFinder.Call(obj, "DataPortal_Execute", NoArgs, true);
                return obj;
            });
        }

        /// <summary>Makes a new child: marked child and new, then its Child_Create runs.</summary>
        public static T CreateChild<T>(params object[] parameters)
        {
            var obj = MethodFinder.NewInstance(typeof(T));
            MarkChild(obj);
            var business = obj as Core.BusinessBase;
            if (business != null)
                business.PortalMarkNew();
            MethodFinder.Call(obj, "Child_Create", parameters ?? NoArgs, parameters != null && parameters.Length > 0);
            return (T)obj;
        }

        /// <summary>Loads a child: marked child, its Child_Fetch (or [FetchChild] method) runs, then it is marked old.</summary>
        public static T FetchChild<T>(params object[] parameters)
        {
            var obj = MethodFinder.NewInstance(typeof(T));
            MarkChild(obj);
            MethodFinder.CallFetchChild(obj, parameters ?? NoArgs);
            var business = obj as Core.BusinessBase;
            if (business != null)
                business.PortalMarkOld();
            return (T)obj;
        }

        /// <summary>Saves a child by its state: Child_DeleteSelf, Child_Insert or Child_Update.</summary>
        internal static void UpdateChild(object child, params object[] parameters)
        {
            parameters = parameters ?? NoArgs;
            var business = child as Core.BusinessBase;
            if (business != null)
            {
                if (business.IsDeleted)
                {
                    if (!business.IsNew)
                        MethodFinder.Call(child, "Child_DeleteSelf", parameters, true);
                    business.PortalMarkNew();
                }
                else if (business.IsNew)
                {
                    MethodFinder.Call(child, "Child_Insert", parameters, true);
                    business.PortalMarkOld();
                }
                else if (business.IsDirty)
                {
                    MethodFinder.Call(child, "Child_Update", parameters, true);
                    business.PortalMarkOld();
                }
                return;
            }
            var status = child as ITrackStatus;
            if (status == null || status.IsDirty)
                MethodFinder.Call(child, "Child_Update", parameters, true);
        }

        private static void MarkChild(object obj)
        {
            var child = obj as IEditableChild;
            if (child != null)
                child.MarkAsChild();
        }

        private static object Create(Type type, object[] args)
        {
            if (!BusinessRules.HasPermission(AuthorizationActions.CreateObject, type))
                throw new SecurityException("User not authorized to create object type " + type.Name);
            var obj = MethodFinder.NewInstance(type);
            var business = obj as Core.BusinessBase;
            if (business != null)
                business.PortalMarkNew();
            MethodFinder.Call(obj, "DataPortal_Create", args, args.Length > 0);
            return obj;
        }

        private static object Fetch(Type type, object[] args)
        {
            if (!BusinessRules.HasPermission(AuthorizationActions.GetObject, type))
                throw new SecurityException("User not authorized to get object type " + type.Name);
            var obj = MethodFinder.NewInstance(type);
            MethodFinder.Call(obj, "DataPortal_Fetch", args, true);
            var business = obj as Core.BusinessBase;
            if (business != null)
                business.PortalMarkOld();
            return obj;
        }

        // A root call: any failure comes out as a DataPortalException around the business exception.
        private static object Root(string operation, Func<object> call)
        {
            try
            {
                return call();
            }
            catch (DataPortalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DataPortalException(string.Format("DataPortal.{0} failed ({1})", operation, ex.Message), ex);
            }
        }
    }

    /// <summary>The data portal for one type, as an object.</summary>
    public class DataPortal<T>
    {
        public T Fetch(object criteria) { return DataPortal.Fetch<T>(criteria); }
    }

    /// <summary>A failure inside the data portal; BusinessException is the exception the object's code threw.</summary>
    [Serializable]
    public class DataPortalException : Exception
    {
        public DataPortalException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected DataPortalException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public Exception BusinessException
        {
            get
            {
                var ex = InnerException;
                while (ex is TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                return ex;
            }
        }
    }

    /// <summary>Finds and calls the data portal methods of an object by name and argument types.</summary>
    internal static class MethodFinder
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static object NewInstance(Type type)
        {
            try
            {
                return Activator.CreateInstance(type, true);
            }
            catch (TargetInvocationException ex)
            {
                throw Unwrap(ex);
            }
        }

        /// <summary>
        /// Calls the most derived method of that name whose parameters take the arguments; when none
        /// exists it fails if required, otherwise nothing is called.
        /// </summary>
        public static void Call(object obj, string name, object[] args, bool required)
        {
            var method = Find(obj.GetType(), name, args, null);
            if (method == null)
            {
                if (required)
                    throw new NotSupportedException(string.Format("{0}.{1}({2}) is not implemented.", obj.GetType().Name, name,
                        string.Join(", ", args.Select(a => a == null ? "null" : a.GetType().Name))));
                return;
            }
            Invoke(obj, method, args);
        }

        public static void CallFetchChild(object obj, object[] args)
        {
            var method = Find(obj.GetType(), "Child_Fetch", args, typeof(FetchChildAttribute));
            if (method == null)
                throw new NotSupportedException(string.Format("{0}.Child_Fetch({1}) is not implemented.", obj.GetType().Name,
                    string.Join(", ", args.Select(a => a == null ? "null" : a.GetType().Name))));
            Invoke(obj, method, args);
        }

        private static System.Reflection.MethodInfo Find(Type type, string name, object[] args, Type marker)
        {
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                System.Reflection.MethodInfo best = null;
                var bestScore = -1;
                foreach (var m in t.GetMethods(Flags))
                {
                    if (m.Name != name && (marker == null || !m.IsDefined(marker, false)))
                        continue;
                    var score = Score(m.GetParameters(), args);
                    if (score > bestScore)
                    {
                        best = m;
                        bestScore = score;
                    }
                }
                if (best != null)
                    return best;
            }
            return null;
        }

        // -1: the method can not take the arguments; higher is a closer match.
        private static int Score(ParameterInfo[] parameters, object[] args)
        {
            if (parameters.Length == 1 && parameters[0].IsDefined(typeof(ParamArrayAttribute), false)
                && parameters[0].ParameterType == typeof(object[]))
                return 0;
            if (parameters.Length != args.Length)
                return -1;
            var score = 1;
            for (var i = 0; i < args.Length; i++)
            {
                var p = parameters[i].ParameterType;
                var a = args[i];
                if (a == null)
                {
                    if (p.IsValueType && Nullable.GetUnderlyingType(p) == null)
                        return -1;
                    continue;
                }
                if (!p.IsInstanceOfType(a))
                    return -1;
                score += p == a.GetType() ? 3 : p == typeof(object) ? 1 : 2;
            }
            return score;
        }

        private static void Invoke(object obj, System.Reflection.MethodInfo method, object[] args)
        {
            var parameters = method.GetParameters();
            var callArgs = parameters.Length == 1 && parameters[0].IsDefined(typeof(ParamArrayAttribute), false)
                && parameters[0].ParameterType == typeof(object[]) && !(args.Length == 1 && args[0] is object[])
                ? new object[] { args } : args;
            var transactional = (TransactionalAttribute)Attribute.GetCustomAttribute(method, typeof(TransactionalAttribute));
            try
            {
                if (transactional != null && transactional.TransactionType == TransactionalTypes.TransactionScope && Transaction.Current == null)
                    InvokeInScope(obj, method, callArgs);
                else
                    method.Invoke(obj, callArgs);
            }
            catch (TargetInvocationException ex)
            {
                throw Unwrap(ex);
            }
        }

        /// <summary>
        /// Runs the method in a TransactionScope that commits when it returns and rolls back when it
        /// throws. The data portal methods close their connection inside the scope; Mono's SqlClient
        /// then disposes its copies of the transaction during the commit or rollback, and Mono rolls
        /// back a disposed copy whose status still reads Active, which fails and leaves the connection
        /// counted as in use by its pool. A copy taken before any connection enlists shares the status
        /// but no enlistment: rolling it back first only ends the status, so SqlClient's copies are
        /// disposed quietly and the connection goes back to its pool.
        /// </summary>
        private static void InvokeInScope(object obj, System.Reflection.MethodInfo method, object[] callArgs)
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }))
            {
                var status = Transaction.Current.Clone();
                try
                {
                    method.Invoke(obj, callArgs);
                }
                finally
                {
                    status.Rollback();
                }
                scope.Complete();
            }
        }

        private static Exception Unwrap(TargetInvocationException ex)
        {
            Exception inner = ex;
            while (inner is TargetInvocationException && inner.InnerException != null)
                inner = inner.InnerException;
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(inner).Throw();
            return inner;
        }
    }
}
