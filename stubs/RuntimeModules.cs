// Stand-ins for three modules of the console runtime that EnsureInitialized starts. This program
// uses nothing of them, so each start-up is empty.

namespace PABCExtensions_implementation______
{
    public static class PABCExtensions_implementation______
    {
        public static void __InitModule__() { }
    }
}

namespace __RunMode_implementation______
{
    public static class __RunMode_implementation______
    {
        public static void __InitModule__() { }
    }
}

namespace CRT_implementation______
{
    public static class CRT_implementation______
    {
        public static void __InitModule__() { }
    }
}
