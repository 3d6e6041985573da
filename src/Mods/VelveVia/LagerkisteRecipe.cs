/*
 * Builds the crafting recipe for the Storagebox, which yields one LagerkisteItem from logs and
 * iron ingots, crafted at the carpentry table and gated behind Hewing level 5. All setup happens
 * in the constructor. Products, Ingredients, experience and craft time are assigned first, then
 * Initialize names the recipe, and finally AddRecipe registers it on CarpentryTableObject.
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
    [RequiresSkill(typeof(HewingSkill), 5)]
    public class LagerkisteRecipe : Recipe
    {
        public LagerkisteRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<LagerkisteItem>(1)
            };
            // The base amounts are 50 logs and 10 iron ingots. Each amount is scaled by the
            // crafter's Hewing skill through HewingSkill.MultiplicativeStrategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<LogItem>(typeof(HewingSkill), 50, HewingSkill.MultiplicativeStrategy),
                new CraftingElement<IronIngotItem>(typeof(HewingSkill), 10, HewingSkill.MultiplicativeStrategy),
            };
            this.ExperienceOnCraft = 10;
            // 30 is the base craft time in minutes, the same as the rack, and is adjusted by
            // Hewing skill and by HewingFocusedSpeedTalent.
            this.CraftMinutes = CreateCraftTimeValue(typeof(LagerkisteRecipe), Item.Get<LagerkisteItem>().UILink(), 30, typeof(HewingSkill), typeof(HewingFocusedSpeedTalent));
            this.Initialize(Localizer.DoStr("Storagebox"), typeof(LagerkisteRecipe));
            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }
    }
}
