using System;
using System.Globalization;
using System.Text;

namespace PABCSystem
{
    /// <summary>
    /// IOSystem over Console.In and Console.Out as they stand at each call, so a redirected console
    /// is followed. Numbers are read as one word after skipping spaces and line ends; a string
    /// takes the rest of the current line and leaves its end for readln.
    /// </summary>
    public class ConsoleIOSystem : IOSystem
    {
        // A line ends with '\r' on a terminal, and with '\n' or "\r\n" in a file; the '\n' after a
        // '\r' is dropped only when the next character is asked for, so no read waits for a line
        // that has not been typed yet.
        private bool after_return;

        public int peek()
        {
            if (after_return && Console.In.Peek() == '\n') Console.In.Read();
            after_return = false;
            return Console.In.Peek();
        }

        public char read_symbol()
        {
            peek();
            char symbol = (char)Console.In.Read();
            after_return = symbol == '\r';
            return symbol;
        }

        /// <summary>
        /// Skips spaces and line ends, then takes characters up to the next space, line end or the
        /// end of input.
        /// </summary>
        private string read_word()
        {
            while (peek() != -1 && char.IsWhiteSpace((char)peek())) read_symbol();
            StringBuilder word = new StringBuilder();
            while (peek() != -1 && !char.IsWhiteSpace((char)peek())) word.Append(read_symbol());
            return word.ToString();
        }

        public void read(ref int x) { x = int.Parse(read_word(), CultureInfo.InvariantCulture); }
        public void read(ref double x) { x = double.Parse(read_word(), CultureInfo.InvariantCulture); }
        public void read(ref char x) { x = read_symbol(); }

        public void read(ref string x)
        {
            StringBuilder line = new StringBuilder();
            while (peek() != -1 && peek() != '\r' && peek() != '\n') line.Append(read_symbol());
            x = line.ToString();
        }

        public void read(ref byte x) { x = byte.Parse(read_word(), CultureInfo.InvariantCulture); }
        public void read(ref sbyte x) { x = sbyte.Parse(read_word(), CultureInfo.InvariantCulture); }
        public void read(ref short x) { x = short.Parse(read_word(), CultureInfo.InvariantCulture); }
        public void read(ref ushort x) { x = ushort.Parse(read_word(), CultureInfo.InvariantCulture); }
        public void read(ref uint x) { x = uint.Parse(read_word(), CultureInfo.InvariantCulture); }
        public void read(ref long x) { x = long.Parse(read_word(), CultureInfo.InvariantCulture); }
        public void read(ref ulong x) { x = ulong.Parse(read_word(), CultureInfo.InvariantCulture); }
        public void read(ref float x) { x = float.Parse(read_word(), CultureInfo.InvariantCulture); }
        public void read(ref bool x) { x = bool.Parse(read_word()); }

        public void readln()
        {
            while (peek() != -1)
            {
                char symbol = read_symbol();
                if (symbol == '\r' || symbol == '\n') return;
            }
        }

        public void write(object obj) { Console.Out.Write(obj); }

        public unsafe void write(void* p) { Console.Out.Write((IntPtr)p); }

        public void writeln() { Console.Out.WriteLine(); }
    }
}
