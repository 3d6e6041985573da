// A plain stand-in for the Eco server's items and recipes: only the members the mod and the server's part use.
using System;
using System.Collections.Generic;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;
using Eco.Shared.Math;

namespace Eco.Gameplay.Items
{
    public class Item
    {
        private static readonly Dictionary<Type, Item> shared = new Dictionary<Type, Item>();

        public virtual LocString DisplayName { get { return Localizer.DoStr(this.GetType().Name); } }
        public virtual LocString DisplayDescription { get { return Localizer.DoStr(string.Empty); } }

        public static T Get<T>() where T : Item, new()
        {
            Item item;
            if (!shared.TryGetValue(typeof(T), out item))
            {
                item = new T();
                shared[typeof(T)] = item;
            }
            return (T)item;
        }
    }

    public abstract class WorldObjectItem : Item
    {
        public abstract WorldObject Place(Vector3i position);
    }

    public class WorldObjectItem<T> : WorldObjectItem where T : WorldObject, new()
    {
        public override WorldObject Place(Vector3i position)
        {
            var worldObject = new T();
            worldObject.Place(position);
            return worldObject;
        }
    }

    public abstract class CraftingElement
    {
        protected CraftingElement(Type itemType, int quantity)
        {
            this.ItemType = itemType;
            this.Quantity = quantity;
        }

        public Type ItemType { get; private set; }
        public int Quantity { get; private set; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public CraftingElement(int quantity) : base(typeof(T), quantity)
        {
        }

        public CraftingElement(Type skillType, int quantity, object strategy) : base(typeof(T), quantity)
        {
        }
    }

    public class Recipe
    {
        public CraftingElement[] Products { get; set; }
        public CraftingElement[] Ingredients { get; set; }
        public float ExperienceOnCraft { get; set; }
        public float CraftMinutes { get; set; }
        public LocString DisplayName { get; private set; }

        protected static float CreateCraftTimeValue(Type recipeType, LocString itemLink, float minutes, Type skillType, params Type[] talentTypes)
        {
            return minutes;
        }

        public void Initialize(LocString displayName, Type recipeType)
        {
            this.DisplayName = displayName;
        }
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    public static class TextLinkExtensions
    {
        public static LocString UILink(this Eco.Gameplay.Items.Item item)
        {
            return item.DisplayName;
        }
    }
}
