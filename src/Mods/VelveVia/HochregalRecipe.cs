/*
 * Builds the crafting recipe for the Storagerack, which yields one HochregalItem from hewn logs
 * and iron ingots, crafted at the anvil and gated behind Smelting level 1. All setup happens in
 * the constructor. Products, Ingredients, experience and craft time are assigned first, then
 * Initialize names the recipe, and finally AddRecipe registers it on AnvilObject.
 */
using Eco.Core.Items;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.GameActions;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Gameplay.Services;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Pipes;
using Eco.Gameplay.Plants;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Networking;

namespace Eco.Mods.VelveVia 
{
    [RequiresSkill(typeof(SmeltingSkill), 1)]
    public class HochregalRecipe : Recipe
    {
        public HochregalRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HochregalItem>(1)
            };
            // The base amounts are 200 hewn logs and 120 iron ingots. Each amount is scaled by the
            // crafter's Smelting skill through SmeltingSkill.MultiplicativeStrategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<HewnLogItem>(typeof(SmeltingSkill), 200, SmeltingSkill.MultiplicativeStrategy),
                new CraftingElement<IronIngotItem>(typeof(SmeltingSkill), 120, SmeltingSkill.MultiplicativeStrategy),
            };
            this.ExperienceOnCraft = 50;
            // 30 is the base craft time in minutes, which is adjusted by Smelting skill and by
            // SmeltingFocusedSpeedTalent.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HochregalRecipe), Item.Get<HochregalItem>().UILink(), 30, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Storagerack"), typeof(HochregalRecipe));
            CraftingComponent.AddRecipe(typeof(AnvilObject), this);
        }
    }
}
