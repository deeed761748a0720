using System.Collections.Generic;

namespace PABCSystem
{
    /// <summary>
    /// The console runtime the program reads and prints through; every read and write goes to the
    /// one IOSystem that the module start-up puts in CurrentIO.
    /// </summary>
    public static class PABCSystem
    {
        public static IOSystem CurrentIO;
        public static bool IsConsoleApplication;
        public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

        public static void Write(params object[] values)
        {
            foreach (object value in values) CurrentIO.write(value);
        }

        public static void Writeln(params object[] values)
        {
            Write(values);
            CurrentIO.writeln();
        }

        public static void Read(ref int x) { CurrentIO.read(ref x); }
        public static void Read(ref string x) { CurrentIO.read(ref x); }
        public static void Readln() { CurrentIO.readln(); }

        /// <summary>
        /// The value's text right-aligned in width characters; a longer text is kept whole.
        /// </summary>
        public static string FormatValue(object value, int width) => value.ToString().PadLeft(width);
    }
}

namespace PABCSystem_implementation______
{
    public static class PABCSystem_implementation______
    {
        /// <summary>
        /// Joins the runtime to the console: creates the IOSystem that all reads and writes use.
        /// </summary>
        public static void __InitModule__()
        {
            PABCSystem.PABCSystem.CurrentIO = new PABCSystem.ConsoleIOSystem();
        }
    }
}
