// Stand-in for the XNA storage device (Microsoft.Xna.Framework.Storage), which MonoGame does not
// have. A container is a folder of that name under the local application data folder
// (XDG_DATA_HOME on Linux), its files are real files, and every asynchronous call completes at once.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Microsoft.Xna.Framework.Storage
{
    public sealed class StorageDevice
    {
        public bool IsConnected
        {
            get { return true; }
        }

        public static IAsyncResult BeginShowSelector(AsyncCallback callback, object state)
        {
            return Completed(new StorageDevice(), callback, state);
        }

        public static StorageDevice EndShowSelector(IAsyncResult result)
        {
            return (StorageDevice)((Task<object>)result).Result;
        }

        public IAsyncResult BeginOpenContainer(string displayName, AsyncCallback callback, object state)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), displayName);
            return Completed(new StorageContainer(path), callback, state);
        }

        public StorageContainer EndOpenContainer(IAsyncResult result)
        {
            return (StorageContainer)((Task<object>)result).Result;
        }

        private static IAsyncResult Completed(object value, AsyncCallback callback, object state)
        {
            TaskCompletionSource<object> source = new TaskCompletionSource<object>(state);
            source.SetResult(value);
            if (callback != null)
                callback(source.Task);
            return source.Task;
        }
    }

    public sealed class StorageContainer : IDisposable
    {
        private readonly string sFolder;

        internal StorageContainer(string folder)
        {
            sFolder = folder;
            Directory.CreateDirectory(folder);
        }

        public bool FileExists(string file)
        {
            return File.Exists(Path.Combine(sFolder, file));
        }

        public void DeleteFile(string file)
        {
            File.Delete(Path.Combine(sFolder, file));
        }

        public Stream CreateFile(string file)
        {
            return File.Create(Path.Combine(sFolder, file));
        }

        /// <summary>
        /// A missing file opened with FileMode.Open throws FileNotFoundException.
        /// </summary>
        public Stream OpenFile(string file, FileMode mode, FileAccess access)
        {
            return File.Open(Path.Combine(sFolder, file), mode, access);
        }

        public void Dispose()
        {
        }
    }
}
