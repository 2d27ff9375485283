// Stand-in for the data runtime's details layer (Microsoft.LightSwitch.Details.*), which no registry serves:
// a small in-memory replacement holding only what the generated data workspace calls. Each value lives in
// the generated details' own field, reached through the entry's stub: created there the first time, then
// handed back from there.
namespace Microsoft.LightSwitch.Details
{
    /// <summary>
    /// Called by a generated stub with the details' own field for the value of one entry.
    /// </summary>
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    using System;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;

    /// <summary>
    /// An entry that gives its item for a details object.
    /// </summary>
    public interface IDetailsEntry
    {
        object GetItem(object details, object owner);
    }

    /// <summary>
    /// Base of a property or method of a details object, with the type of its field and of its entry.
    /// </summary>
    public abstract class DetailsItem<TDetails, TItem> where TItem : DetailsItem<TDetails, TItem>, new()
    {
        internal string Name;
        internal object Owner;

        public sealed class Data
        {
            internal TItem Item;
        }

        public sealed class Entry : IDetailsEntry
        {
            private readonly string name;
            private readonly Action<DetailsCallback<TDetails, Data>, TDetails, object> stub;

            public Entry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub)
            {
                this.name = name;
                this.stub = stub;
            }

            internal TItem GetItem(TDetails details, object owner)
            {
                TItem item = null;
                stub((TDetails d, ref Data data, object state) =>
                {
                    data ??= new Data { Item = new TItem { Name = name, Owner = state } };
                    item = data.Item;
                }, details, owner);
                return item;
            }

            object IDetailsEntry.GetItem(object details, object owner) => GetItem((TDetails)details, owner);
        }
    }

    /// <summary>
    /// Base of the generated property and method sets: gives the item of an entry for its details object.
    /// </summary>
    public abstract class DetailsSet
    {
        internal object Details;
        internal object Owner;

        protected object GetItem(IDetailsEntry entry) => entry.GetItem(Details, Owner);
    }

    public abstract class DataWorkspacePropertySet<TWorkspace, TDetails> : DetailsSet
    {
    }

    public abstract class DataServicePropertySet<TService, TDetails> : DetailsSet
    {
    }

    public abstract class DataServiceMethodSet<TService, TDetails> : DetailsSet
    {
    }

    /// <summary>
    /// Details of a data workspace: gives its data services.
    /// </summary>
    public abstract class DataWorkspaceDetails<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
    {
        internal object Owner;

        public static TDataService GetValue<TDataService>(DataWorkspace<TWorkspace, TDetails> workspace, DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService>.Entry entry)
            where TDataService : new()
        {
            return entry.GetItem(workspace.Details, workspace).Value;
        }
    }

    public abstract class DataWorkspaceDetails<TWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
        where TPropertySet : DetailsSet, new()
    {
        private TPropertySet properties;

        public TPropertySet Properties => properties ??= new TPropertySet { Details = this, Owner = Owner };
    }

    /// <summary>
    /// Details of a data service: gives its entity sets.
    /// </summary>
    public abstract class DataServiceDetails<TService, TDetails>
        where TDetails : DataServiceDetails<TService, TDetails>, new()
    {
        internal object Owner;

        public static EntitySet<TEntity> GetValue<TEntity>(DataService<TService, TDetails> service, DataServiceEntitySetProperty<TService, TDetails, TEntity>.Entry entry)
            where TEntity : new()
        {
            return entry.GetItem(service.Details, service).Value;
        }
    }

    public abstract class DataServiceDetails<TService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TService, TDetails>
        where TDetails : DataServiceDetails<TService, TDetails>, new()
        where TPropertySet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        private TPropertySet properties;
        private TMethodSet methods;

        public TPropertySet Properties => properties ??= new TPropertySet { Details = this, Owner = Owner };

        public TMethodSet Methods => methods ??= new TMethodSet { Details = this, Owner = Owner };
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    using System.Linq;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Framework;

    /// <summary>
    /// A data service of a data workspace, created once for it.
    /// </summary>
    public sealed class DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService> : DetailsItem<TDetails, DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TDataService>>
        where TDataService : new()
    {
        internal readonly TDataService Value = new TDataService();
    }

    /// <summary>
    /// An entity set of a data service, created once for it.
    /// </summary>
    public sealed class DataServiceEntitySetProperty<TService, TDetails, TEntity> : DetailsItem<TDetails, DataServiceEntitySetProperty<TService, TDetails, TEntity>>
        where TEntity : new()
    {
        internal readonly EntitySet<TEntity> Value = new EntitySet<TEntity>();
    }

    /// <summary>
    /// A query by Id named {Set}_Single or {Set}_SingleOrDefault, run over the entity set {Set} of its data service.
    /// </summary>
    public sealed class CreateScalarQueryMethod<TService, TDetails, TEntity> : DetailsItem<TDetails, CreateScalarQueryMethod<TService, TDetails, TEntity>>
        where TEntity : new()
    {
        public Invocation CreateInvocation(int? id) => new Invocation(this, id);

        public sealed class Invocation
        {
            private readonly CreateScalarQueryMethod<TService, TDetails, TEntity> method;
            private readonly int? id;

            internal Invocation(CreateScalarQueryMethod<TService, TDetails, TEntity> method, int? id)
            {
                this.method = method;
                this.id = id;
            }

            public TEntity Execute()
            {
                var separator = method.Name.LastIndexOf('_');
                var set = (EntitySet<TEntity>)method.Owner.GetType().GetProperty(method.Name.Substring(0, separator)).GetValue(method.Owner);
                var found = set.Where(entity => Equals(EntitySet<TEntity>.IdProperty.GetValue(entity), id));
                return method.Name.Substring(separator + 1) == "Single" ? found.Single() : found.SingleOrDefault();
            }
        }
    }
}
