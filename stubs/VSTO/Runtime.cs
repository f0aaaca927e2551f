// Stand-in for the Visual Studio Tools for Office runtime (Microsoft.Office.Tools.*), which exists only
// on Windows with Office. It holds what an add-in's generated code derives from and calls. The host
// constructs the add-in with a Factory and a service provider that hands out the host's objects
// (the Outlook Application), and then drives it through IStartup in the order Office does:
// Initialize, CreateRibbonExtensibility, FinishInitialization (which raises Startup), OnShutdown.
// Outlook add-ins keep no cached data, so DataHost is null.
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>Marks the class the runtime starts.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
        }
    }

    /// <summary>The calls the host makes on a loaded add-in.</summary>
    public interface IStartup
    {
        void Initialize();
        IRibbonExtensibility CreateRibbonExtensibility();
        void FinishInitialization();
        void OnShutdown();
    }

    public interface ICachedDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }
}

namespace Microsoft.Office.Tools
{
    /// <summary>The add-in's task panes; Outlook add-ins here have none.</summary>
    public sealed class CustomTaskPaneCollection : IDisposable
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public sealed class RibbonFactory
    {
    }

    public abstract class RibbonCollectionBase
    {
        protected RibbonCollectionBase(RibbonFactory factory)
        {
        }

        protected T GetRibbonContextCollection<T>(object context) where T : RibbonCollectionBase
        {
            return (T)this;
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    public interface IFormRegion
    {
    }

    public class FormRegionCollectionBase
    {
        public FormRegionCollectionBase(IList<IFormRegion> list)
        {
        }
    }

    public class Factory
    {
        public RibbonFactory GetRibbonFactory()
        {
            return new RibbonFactory();
        }

        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(object host, object dataHost, string primaryCookie, string identifier, object containerComponent)
        {
            return new CustomTaskPaneCollection();
        }
    }

    public abstract class OutlookAddInBase : IStartup
    {
        private readonly IServiceProvider _serviceProvider;

        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            _serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected ICachedDataHost DataHost => null;

        protected virtual void Initialize()
        {
        }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual void InitializeDataBindings()
        {
        }

        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }

        protected virtual void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The host's object of that type, from the service provider the host gave.</summary>
        protected T GetHostItem<T>(Type type, string cookie)
        {
            return (T)_serviceProvider.GetService(type);
        }

        protected void BeginInit()
        {
        }

        protected void EndInit()
        {
        }

        public IList<IFormRegion> GetFormRegions()
        {
            return new List<IFormRegion>();
        }

        public object GetFormRegions(object window, Type type)
        {
            return Activator.CreateInstance(type, GetFormRegions());
        }

        void IStartup.Initialize()
        {
            Initialize();
            InitializeDataBindings();
        }

        IRibbonExtensibility IStartup.CreateRibbonExtensibility() => CreateRibbonExtensibilityObject();

        void IStartup.FinishInitialization() => FinishInitialization();

        void IStartup.OnShutdown() => OnShutdown();
    }
}
