/*
 * Wraps another exception as its InnerException, taking the wrapped exception's message unless a
 * different message is given.
 */
using System;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Resources;
using System.Linq.Expressions;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.DirectoryServices;
using System.Security.Principal;
using System.Runtime;
using System.Security.Permissions;

namespace Rebex
{
    class WrappedException : Exception
    {
        /// <summary>
        /// Reads innerException.Message before chaining, so passing null throws
        /// NullReferenceException instead of building the wrapper.
        /// </summary>
        public WrappedException(Exception innerException) : this(innerException.Message, innerException)
        {
        }

        public WrappedException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
