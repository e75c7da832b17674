/*
 * Exposes two version numbers: the program's own fixed one set here, and the one the TCClr library
 * reports, read when the static fields are initialized.
 */
namespace TexTricot
{
    public class Versions
    {
        /// <summary>
        /// プログラムバージョンを表す数値
        /// </summary>
        public static System.Version ProgramVersion
        {
            get { return mProgramVersion; }
        }

        /// <summary>
        /// TCClrバージョンを表す数値
        /// </summary>
        public static System.Version TCClrVersion
        {
            get { return mTCClrVersion; }
        }

        //-----
        // member
        //-----

        private static System.Version mProgramVersion = new System.Version(4, 0, 0, 216);
        private static System.Version mTCClrVersion = global::TCClr.LibraryInfo.LibraryVersion;

    }
}
