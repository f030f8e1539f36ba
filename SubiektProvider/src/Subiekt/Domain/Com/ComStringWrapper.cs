/*
 * Wraps a string in a COM-visible object whose ToString returns the stored value unchanged,
 * including null.
 */
using System;
using System.Runtime.InteropServices;

namespace Subiekt.Domain.Com
{
    [ComVisible(true)]
    public class ComStringWrapper
    {
        String _wrappedString;

        public ComStringWrapper(String value)
        {
            _wrappedString = value;
        }

        public override string ToString()
        {
            return _wrappedString;
        }
    }

}
