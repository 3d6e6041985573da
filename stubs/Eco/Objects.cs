// A plain stand-in for the Eco server's world objects: placing, components, the blocks an object fills.
using System;
using System.Collections.Generic;
using System.Linq;
using Eco.Shared.Localization;
using Eco.Shared.Math;

namespace Eco.Gameplay.Objects
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType)
        {
            this.ComponentType = componentType;
        }

        public Type ComponentType { get; private set; }
    }

    public class BlockOccupancy
    {
        public BlockOccupancy(Vector3i offset)
        {
            this.Offset = offset;
        }

        public Vector3i Offset { get; private set; }
    }

    public class WorldObject
    {
        private static readonly Dictionary<Type, List<BlockOccupancy>> occupancies = new Dictionary<Type, List<BlockOccupancy>>();
        private static readonly List<WorldObject> world = new List<WorldObject>();
        private readonly List<object> components = new List<object>();
        private Vector3i position;

        public virtual LocString DisplayName { get { return Localizer.DoStr(this.GetType().Name); } }
        public IEnumerable<object> Components { get { return this.components; } }
        public static IEnumerable<WorldObject> All { get { return world; } }

        public IEnumerable<Vector3i> OccupiedBlocks
        {
            get
            {
                List<BlockOccupancy> occupancy;
                if (!occupancies.TryGetValue(this.GetType(), out occupancy))
                {
                    return new[] { this.position };
                }
                return occupancy.Select(block => this.position + block.Offset);
            }
        }

        public static void AddOccupancy<T>(List<BlockOccupancy> occupancy) where T : WorldObject
        {
            occupancies[typeof(T)] = occupancy;
        }

        public T GetComponent<T>()
        {
            return this.components.OfType<T>().FirstOrDefault();
        }

        internal void Place(Vector3i position)
        {
            this.position = position;
            foreach (RequireComponentAttribute attribute in this.GetType().GetCustomAttributes(typeof(RequireComponentAttribute), true))
            {
                this.components.Add(Activator.CreateInstance(attribute.ComponentType));
            }
            world.Add(this);
            this.Initialize();
        }

        protected virtual void Initialize()
        {
        }

        public virtual void Destroy()
        {
            world.Remove(this);
        }
    }
}
