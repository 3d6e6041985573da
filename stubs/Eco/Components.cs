// A plain stand-in for the Eco server's world object components: storage slots and the recipes kept per table.
using System;
using System.Collections.Generic;
using Eco.Gameplay.Items;

namespace Eco.Gameplay.Components
{
    public class PublicStorageComponent
    {
        public int NumSlots { get; private set; }

        public void Initialize(int numSlots)
        {
            this.NumSlots = numSlots;
        }
    }

    public class SolidGroundComponent
    {
    }

    public class LinkComponent
    {
    }

    public class CraftingComponent
    {
        private static readonly Dictionary<Type, List<Recipe>> recipes = new Dictionary<Type, List<Recipe>>();

        public static void AddRecipe(Type tableType, Recipe recipe)
        {
            if (!recipes.ContainsKey(tableType))
            {
                recipes[tableType] = new List<Recipe>();
            }
            recipes[tableType].Add(recipe);
        }

        public static IEnumerable<Recipe> RecipesAt(Type tableType)
        {
            List<Recipe> listed;
            return recipes.TryGetValue(tableType, out listed) ? listed : new List<Recipe>();
        }
    }
}

namespace Eco.Gameplay.Components.Auth
{
    public class PropertyAuthComponent
    {
    }
}
