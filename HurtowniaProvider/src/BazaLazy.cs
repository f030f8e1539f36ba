/*
 * Gives each type T one shared instance, built with its parameterless constructor on the first
 * read of PobierzInstancje, and keeps a logger for this class.
 */
using System;
using ServiceStack.DataAnnotations;

namespace HurtowniaProvider
{
    public class BazaLazy<T> where T : new()
    {
        public static T PobierzInstancje
        {
            get { return Lazy.Value; }
        }

        /// <summary>
        /// The default Lazy mode is thread-safe, so concurrent first reads still create only one T
        /// per closed generic type.
        /// </summary>
        private static readonly Lazy<T> Lazy = new Lazy<T>(() => new T());

        public static readonly ServiceStack.Logging.ILog log = ServiceStack.Logging.
            LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
    }
}
