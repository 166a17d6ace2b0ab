/*
 * Keeps process-wide values in static fields behind plain get/set properties, so any code in the
 * namespace can read or overwrite them. Global holds a string and an int, and fSize holds two ints
 * that start at 1200 and 700.
 */
namespace LibVLCSharp
{
    static class Global
    {
        private static string _globalVar = "";
        private static int _globalVar2 = 0;

        public static string GlobalVar
        {
            get { return _globalVar; }
            set { _globalVar = value; }
        }
        public static int GlobalVar2
        {
            get { return _globalVar2; }
            set { _globalVar2 = value; }
        }
    }
    static class fSize
    {
        private static int _globalwidth = 1200;
        private static int _globalHig = 700;

        public static int GlobW
        {
            get { return _globalwidth; }
            set { _globalwidth = value; }
        }

        public static int GlobH
        {
            get { return _globalHig; }
            set { _globalHig = value; }
        }

    }
}
