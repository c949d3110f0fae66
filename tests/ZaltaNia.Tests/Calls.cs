using System;
using System.Collections.Generic;
using System.IO;

namespace ZaltaNia.Tests
{
    /// <summary>
    /// The calls that the example's host callbacks print, a line each "Name(arg, arg)", written
    /// down while a test runs; Dispose gives the console back.
    /// </summary>
    internal sealed class Calls : List<string>, IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the writer that was in
        /// place before SetOut replaced it.
        /// </summary>
        private readonly TextWriter m_Console = Console.Out;

        public Calls()
        {
            Console.SetOut(new LineWriter(this));
        }

        public void Dispose()
        {
            Console.SetOut(m_Console);
        }

        private sealed class LineWriter : StringWriter
        {
            private readonly List<string> m_Lines;

            public LineWriter(List<string> lines)
            {
                m_Lines = lines;
            }

            /// <summary>
            /// Each WriteLine(string) becomes one entry.
            /// </summary>
            public override void WriteLine(string value)
            {
                m_Lines.Add(value);
            }
        }
    }
}
