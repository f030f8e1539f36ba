// Stand-in for ServiceStack.Interfaces (ServiceStack.Logging ILog/LogManager and the ServiceStack.DataAnnotations namespace), which NuGet does not serve here; HurtowniaProvider's BazaLazy uses only these. Messages go to the trace output.
using System;
using System.Diagnostics;

namespace ServiceStack.Logging
{
    public interface ILog
    {
        void Debug(object message);
        void Info(object message);
        void Warn(object message);
        void Error(object message);
        void Error(object message, Exception exception);
    }

    public static class LogManager
    {
        public static ILog GetLogger(Type type)
        {
            return new TraceLog(type == null ? "" : type.FullName);
        }

        private class TraceLog : ILog
        {
            private readonly string nazwa;
            public TraceLog(string nazwa) { this.nazwa = nazwa; }
            private void Pisz(string poziom, object m) { Trace.WriteLine(poziom + " " + nazwa + ": " + m); }
            public void Debug(object message) { Pisz("DEBUG", message); }
            public void Info(object message) { Pisz("INFO", message); }
            public void Warn(object message) { Pisz("WARN", message); }
            public void Error(object message) { Pisz("ERROR", message); }
            public void Error(object message, Exception exception) { Pisz("ERROR", message + " " + exception); }
        }
    }
}

namespace ServiceStack.DataAnnotations
{
    /// <summary>Only the namespace is imported by the caller.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute
    {
    }
}
