// Stand-in for the data runtime's framework (Microsoft.LightSwitch.Framework and .Framework.Base), which no
// registry serves: a small in-memory replacement holding only what the generated data workspace calls.
namespace Microsoft.LightSwitch.Framework.Base
{
    using Microsoft.LightSwitch.Details.Framework.Base;

    /// <summary>
    /// Base of a generated data workspace: creates its details object once.
    /// </summary>
    public abstract class DataWorkspace<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
    {
        internal TDetails Details { get; }

        protected DataWorkspace()
        {
            Details = new TDetails { Owner = this };
        }
    }

    /// <summary>
    /// Base of a generated data service: creates its details object once.
    /// </summary>
    public abstract class DataService<TService, TDetails>
        where TDetails : DataServiceDetails<TService, TDetails>, new()
    {
        public TDetails Details { get; }

        protected DataService()
        {
            Details = new TDetails { Owner = this };
        }
    }
}

namespace Microsoft.LightSwitch.Framework
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// The entities of one set, in memory, in the order added; each new one gets the set's next Id.
    /// </summary>
    public sealed class EntitySet<TEntity> : IEnumerable<TEntity> where TEntity : new()
    {
        internal static readonly PropertyInfo IdProperty = typeof(TEntity).GetProperty("Id");

        private readonly List<TEntity> entities = new List<TEntity>();

        public TEntity AddNew()
        {
            var entity = new TEntity();
            IdProperty.SetValue(entity, entities.Count + 1);
            entities.Add(entity);
            return entity;
        }

        public IEnumerator<TEntity> GetEnumerator() => entities.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
