/*
 * Resolves the database file location by joining the Personal special folder with the file name
 * WELVELIN.db.
 */
using System;
using System.IO;
using BriroRex.Xamarin.Dal.Providers;
namespace WELVELIN.Mobile.Droid.Dal
{
    public class DatabasePathProvider:IDatabasePathProvider
    {
        public DatabasePathProvider()
        {
        }

        public string Resolve() => Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),"WELVELIN.db");
    }
}
