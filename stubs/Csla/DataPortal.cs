// Stand-in for CSLA .NET's DataPortal, written from this repository's callers (PTIdentity.GetIdentity):
// a local data portal that creates the object and runs its own DataPortal_Fetch.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Csla
{
    public static class DataPortal
    {
        /// <summary>
        /// Creates a T through its non-public or public default constructor and calls its
        /// DataPortal_Fetch(criteria). An exception thrown by the fetch reaches the caller as it is.
        /// </summary>
        public static T Fetch<T>(object criteria)
        {
            T obj = (T)Activator.CreateInstance(typeof(T), true);
            MethodInfo fetch = typeof(T).GetMethod("DataPortal_Fetch",
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new Type[] { criteria.GetType() }, null);
            if (fetch == null)
                throw new MissingMethodException(typeof(T).FullName, "DataPortal_Fetch");
            try
            {
                fetch.Invoke(obj, new object[] { criteria });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            return obj;
        }
    }
}
