/*
 * Defines the inventory item for the Storagerack. Through WorldObjectItem<HochregalObject>,
 * placing this item in the world creates a HochregalObject, and HochregalRecipe is what produces
 * the item.
 */
using Eco.Core.Items;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Pipes;
using Eco.Gameplay.Plants;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.GameActions;
using Eco.World.Blocks;

namespace Eco.Mods.VelveVia
{
    /// <summary>
    /// Marked for Eco's serializer. The display name "Storagerack" is the same string that
    /// HochregalObject and HochregalRecipe use, so the item, the placed object and the recipe all
    /// show one label.
    /// </summary>
    [Serialized]
    public class HochregalItem : WorldObjectItem<HochregalObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Storagerack"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Storage for Blocks and Items!"); } }
    }
}
