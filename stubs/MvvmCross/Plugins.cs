// Stand-in for the MvvmCross 3 plugins (Cirrious.MvvmCross.Plugins.Messenger, .File, .WebBrowser,
// .ResourceLoader, .Share, .DownloadCache): messenger hub, file store and resource loader over
// System.IO, a web browser task that records the pages, and the plugin loaders the bootstrap names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore.Plugins;

namespace Cirrious.MvvmCross.Plugins.Messenger
{
    /// <summary>
    /// Messenger, file store, web browser and resource loader services are built here over
    /// System.IO, each with a plugin loader. The messenger and web browser loaders register their
    /// own service when IoC has none, while the file and resource loaders only warn. The share and
    /// download cache loaders do nothing. So whether these services resolve depends on what the
    /// platform setup registers first.
    /// </summary>
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; private set; }
    }

    public enum MvxReference
    {
        Weak,
        Strong
    }

    /// <summary>Disposing it unsubscribes; it also keeps the subscribed action alive.</summary>
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _unsubscribe;
        private readonly object _action;

        public MvxSubscriptionToken(Guid id, Action unsubscribe, object action)
        {
            Id = id;
            _unsubscribe = unsubscribe;
            _action = action;
        }

        public Guid Id { get; private set; }

        public void Dispose()
        {
            _unsubscribe();
        }
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak) where TMessage : MvxMessage;
        void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionToken) where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    /// <summary>
    /// Delivers on the publishing thread to the subscribers of exactly TMessage. A weak
    /// subscription holds its action weakly: it ends once the action is collected, that is once
    /// its token is no longer referenced.
    /// </summary>
    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<Type, Dictionary<Guid, object>> _subscriptions = new Dictionary<Type, Dictionary<Guid, object>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak) where TMessage : MvxMessage
        {
            if (deliveryAction == null)
            {
                throw new ArgumentNullException("deliveryAction");
            }

            var id = Guid.NewGuid();
            lock (_subscriptions)
            {
                Dictionary<Guid, object> forType;
                if (!_subscriptions.TryGetValue(typeof(TMessage), out forType))
                {
                    _subscriptions[typeof(TMessage)] = forType = new Dictionary<Guid, object>();
                }

                forType[id] = reference == MvxReference.Strong ? (object)deliveryAction : new WeakReference(deliveryAction);
            }

            return new MvxSubscriptionToken(id, () => Remove(typeof(TMessage), id), deliveryAction);
        }

        public void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionToken) where TMessage : MvxMessage
        {
            Remove(typeof(TMessage), subscriptionToken.Id);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            var actions = new List<Action<TMessage>>();
            lock (_subscriptions)
            {
                Dictionary<Guid, object> forType;
                if (!_subscriptions.TryGetValue(typeof(TMessage), out forType))
                {
                    return;
                }

                foreach (var pair in forType.ToList())
                {
                    var weak = pair.Value as WeakReference;
                    var action = (Action<TMessage>)(weak != null ? weak.Target : pair.Value);
                    if (action == null)
                    {
                        forType.Remove(pair.Key);
                    }
                    else
                    {
                        actions.Add(action);
                    }
                }
            }

            foreach (var action in actions)
            {
                action(message);
            }
        }

        private void Remove(Type messageType, Guid id)
        {
            lock (_subscriptions)
            {
                Dictionary<Guid, object> forType;
                if (_subscriptions.TryGetValue(messageType, out forType))
                {
                    forType.Remove(id);
                }
            }
        }
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            if (!Mvx.CanResolve<IMvxMessenger>())
            {
                Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            }
        }
    }
}

namespace Cirrious.MvvmCross.Plugins.File
{
    public interface IMvxFileStore
    {
        bool TryReadTextFile(string path, out string contents);
        bool TryReadBinaryFile(string path, out byte[] contents);
        void WriteFile(string path, string contents);
        void WriteFile(string path, IEnumerable<byte> contents);
        void WriteFile(string path, Action<Stream> writeMethod);
        bool TryMove(string from, string to, bool deleteExistingTo);
        bool Exists(string path);
        bool FolderExists(string folderPath);
        string NativePath(string path);
        void EnsureFolderExists(string folderPath);
        IEnumerable<string> GetFilesIn(string folderPath);
        IEnumerable<string> GetFoldersIn(string folderPath);
        void DeleteFile(string path);
        void DeleteFolder(string folderPath, bool recursive);
    }

    /// <summary>
    /// Files under a base folder (the app's files folder on a device): relative paths resolve
    /// under it, absolute paths are used as they are. Listings return full paths. Writing does not
    /// create missing folders.
    /// </summary>
    public class MvxFileStore : IMvxFileStore
    {
        private readonly string _baseFolder;

        public MvxFileStore(string baseFolder)
        {
            _baseFolder = Path.GetFullPath(baseFolder);
            Directory.CreateDirectory(_baseFolder);
        }

        public string NativePath(string path)
        {
            return Path.Combine(_baseFolder, path);
        }

        public bool TryReadTextFile(string path, out string contents)
        {
            var fullPath = NativePath(path);
            contents = System.IO.File.Exists(fullPath) ? System.IO.File.ReadAllText(fullPath) : null;
            return contents != null;
        }

        public bool TryReadBinaryFile(string path, out byte[] contents)
        {
            var fullPath = NativePath(path);
            contents = System.IO.File.Exists(fullPath) ? System.IO.File.ReadAllBytes(fullPath) : null;
            return contents != null;
        }

        public void WriteFile(string path, string contents)
        {
            System.IO.File.WriteAllText(NativePath(path), contents);
        }

        public void WriteFile(string path, IEnumerable<byte> contents)
        {
            System.IO.File.WriteAllBytes(NativePath(path), contents.ToArray());
        }

        public void WriteFile(string path, Action<Stream> writeMethod)
        {
            using (var stream = System.IO.File.Create(NativePath(path)))
            {
                writeMethod(stream);
            }
        }

        /// <summary>Moves a file or a folder; false when the source is missing, the target exists and may not be replaced, or the move fails.</summary>
        public bool TryMove(string from, string to, bool deleteExistingTo)
        {
            var fromPath = NativePath(from);
            var toPath = NativePath(to);
            try
            {
                var isFolder = Directory.Exists(fromPath);
                if (!isFolder && !System.IO.File.Exists(fromPath))
                {
                    return false;
                }

                if (System.IO.File.Exists(toPath) || Directory.Exists(toPath))
                {
                    if (!deleteExistingTo)
                    {
                        return false;
                    }

                    Delete(toPath, true);
                }

                if (isFolder)
                {
                    Directory.Move(fromPath, toPath);
                }
                else
                {
                    System.IO.File.Move(fromPath, toPath);
                }

                return true;
            }
            catch (Exception exception)
            {
                Mvx.Error("TryMove from {0} to {1} failed: {2}", from, to, exception.Message);
                return false;
            }
        }

        public bool Exists(string path)
        {
            return System.IO.File.Exists(NativePath(path));
        }

        public bool FolderExists(string folderPath)
        {
            return Directory.Exists(NativePath(folderPath));
        }

        public void EnsureFolderExists(string folderPath)
        {
            Directory.CreateDirectory(NativePath(folderPath));
        }

        public IEnumerable<string> GetFilesIn(string folderPath)
        {
            return Directory.GetFiles(NativePath(folderPath));
        }

        public IEnumerable<string> GetFoldersIn(string folderPath)
        {
            return Directory.GetDirectories(NativePath(folderPath));
        }

        public void DeleteFile(string path)
        {
            var fullPath = NativePath(path);
            if (System.IO.File.Exists(fullPath))
            {
                System.IO.File.Delete(fullPath);
            }
        }

        public void DeleteFolder(string folderPath, bool recursive)
        {
            Delete(NativePath(folderPath), recursive);
        }

        private static void Delete(string fullPath, bool recursive)
        {
            if (Directory.Exists(fullPath))
            {
                Directory.Delete(fullPath, recursive);
            }
            else if (System.IO.File.Exists(fullPath))
            {
                System.IO.File.Delete(fullPath);
            }
        }
    }

    /// <summary>The platform registers IMvxFileStore (an MvxFileStore over its files folder).</summary>
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            if (!Mvx.CanResolve<IMvxFileStore>())
            {
                // MvvmCross's File plugin loader loads its platform adaptation, which registers
                // the store. This one only logs a warning, so IMvxFileStore resolves only if it
                // was registered beforehand.
                Mvx.Warning("IMvxFileStore is not registered; the platform setup registers it");
            }
        }
    }
}

namespace Cirrious.MvvmCross.Plugins.WebBrowser
{
    public interface IMvxWebBrowserTask
    {
        void ShowWebPage(string url);
    }

    /// <summary>Nothing opens here: each page is traced and kept in ShownPages.</summary>
    public class MvxWebBrowserTask : IMvxWebBrowserTask
    {
        public MvxWebBrowserTask()
        {
            ShownPages = new List<string>();
        }

        public List<string> ShownPages { get; private set; }

        /// <summary>
        /// The MvvmCross platform task opens this URL in the device's browser; here it is only
        /// recorded.
        /// </summary>
        public void ShowWebPage(string url)
        {
            lock (ShownPages)
            {
                ShownPages.Add(url);
            }

            Mvx.Trace("ShowWebPage: " + url);
        }
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            if (!Mvx.CanResolve<IMvxWebBrowserTask>())
            {
                // MvvmCross loads the platform plugin to register its browser task. Here the
                // recording task is registered directly, unless one is already registered.
                Mvx.RegisterSingleton<IMvxWebBrowserTask>(new MvxWebBrowserTask());
            }
        }
    }
}

namespace Cirrious.MvvmCross.Plugins.ResourceLoader
{
    /// <summary>Resources are files under a base folder (the app's Assets folder); a missing one throws FileNotFoundException.</summary>
    public class MvxResourceLoader : IMvxResourceLoader
    {
        private readonly string _baseFolder;

        public MvxResourceLoader(string baseFolder)
        {
            _baseFolder = Path.GetFullPath(baseFolder);
        }

        public bool ResourceExists(string resourcePath)
        {
            return System.IO.File.Exists(Path.Combine(_baseFolder, resourcePath));
        }

        public string GetTextResource(string resourcePath)
        {
            return System.IO.File.ReadAllText(Path.Combine(_baseFolder, resourcePath));
        }

        public void GetResourceStream(string resourcePath, Action<Stream> streamAction)
        {
            using (var stream = System.IO.File.OpenRead(Path.Combine(_baseFolder, resourcePath)))
            {
                streamAction(stream);
            }
        }
    }

    /// <summary>The platform registers IMvxResourceLoader (an MvxResourceLoader over its assets).</summary>
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            if (!Mvx.CanResolve<IMvxResourceLoader>())
            {
                // MvvmCross's ResourceLoader plugin loader registers a platform loader itself.
                // This one only warns, so IMvxResourceLoader must already be registered.
                Mvx.Warning("IMvxResourceLoader is not registered; the platform setup registers it");
            }
        }
    }
}

namespace Cirrious.MvvmCross.Plugins.Share
{
    /// <summary>Named by the app's bootstrap; the project calls no share service.</summary>
    public class PluginLoader : IMvxPluginLoader
    {
        /// <summary>
        /// Registers nothing, whereas the MvvmCross Share plugin loader loads and registers its
        /// platform share service.
        /// </summary>
        public void EnsureLoaded()
        {
        }
    }
}

namespace Cirrious.MvvmCross.Plugins.DownloadCache
{
    /// <summary>Named by the app's bootstrap; the project calls no download cache service.</summary>
    public class PluginLoader : IMvxPluginLoader
    {
        /// <summary>
        /// Registers nothing, whereas the MvvmCross DownloadCache plugin loader registers its
        /// download and image cache services.
        /// </summary>
        public void EnsureLoaded()
        {
        }
    }
}
