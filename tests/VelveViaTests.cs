/*
 * Checks the mod's two placeable objects against the stub server. Each recipe must be listed at
 * its table with the expected skill, ingredients and single product. Each placed object must have
 * exactly four components, its slot count and its footprint. OccupiedBlocks uses the offsets
 * registered for the object's type and otherwise gives only the placed position, so the placement
 * tests construct the matching OccupancyInitItem_ class first.
 */
using System;
using System.Linq;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Mods.VelveVia;
using Eco.Shared.Math;
using Xunit;

namespace VelveVia.Tests
{
    public class VelveViaTests
    {
        [Fact]
        public void StorageboxIsCraftedAtTheCarpentryTable()
        {
            var recipe = new LagerkisteRecipe();
            AssertRecipe(recipe, typeof(CarpentryTableObject), typeof(HewingSkill), 5, typeof(LagerkisteItem), typeof(LogItem), 50, 10);
        }

        [Fact]
        public void StorageboxPlacedHasTwentySlotsAndFillsTwoBlocks()
        {
            new OccupancyInitItem_Lagerkiste();
            var position = new Vector3i(5, 0, 7);
            var placed = new LagerkisteItem().Place(position);
            Assert.IsType<LagerkisteObject>(placed);
            AssertPlaced(placed, 20, new[] { position, new Vector3i(5, 0, 8) });
        }

        [Fact]
        public void StoragerackIsCraftedAtTheAnvil()
        {
            var recipe = new HochregalRecipe();
            AssertRecipe(recipe, typeof(AnvilObject), typeof(SmeltingSkill), 1, typeof(HochregalItem), typeof(HewnLogItem), 200, 120);
        }

        [Fact]
        public void StoragerackPlacedHasEightySlotsAndFillsTwelveBlocks()
        {
            new OccupancyInitItem_Hochregal();
            var position = new Vector3i(5, 0, 7);
            var placed = new HochregalItem().Place(position);
            Assert.IsType<HochregalObject>(placed);
            // Range(4,4) gives x 4 to 7 and Range(0,3) gives y 0 to 2, so 12 blocks at z 7: one
            // west to two east of x 5, three high.
            var blocks = from x in Enumerable.Range(4, 4) from y in Enumerable.Range(0, 3) select new Vector3i(x, y, 7);
            AssertPlaced(placed, 80, blocks.ToArray());
        }

        private static void AssertRecipe(Recipe recipe, Type tableType, Type skillType, int level, Type productType, Type logType, int logs, int ingots)
        {
            // Recipe does not override Equals, so this compares by reference: constructing the
            // recipe must have registered this very instance.
            Assert.Contains(recipe, CraftingComponent.RecipesAt(tableType));
            var skill = (RequiresSkillAttribute)Attribute.GetCustomAttribute(recipe.GetType(), typeof(RequiresSkillAttribute));
            Assert.Equal((skillType, level), (skill.SkillType, skill.Level));
            // Sequence equality is checked in order, so the log ingredient must come before the
            // iron ingots.
            Assert.Equal(new[] { (logType, logs), (typeof(IronIngotItem), ingots) }, recipe.Ingredients.Select(element => (element.ItemType, element.Quantity)));
            Assert.Equal(new[] { (productType, 1) }, recipe.Products.Select(element => (element.ItemType, element.Quantity)));
        }

        private static void AssertPlaced(WorldObject placed, int slots, Vector3i[] blocks)
        {
            var required = new[] { typeof(PropertyAuthComponent), typeof(SolidGroundComponent), typeof(LinkComponent), typeof(PublicStorageComponent) };
            // Both sides are sorted by name, so attribute order does not matter, but an extra or
            // duplicated component fails.
            Assert.Equal(required.OrderBy(type => type.Name), placed.Components.Select(component => component.GetType()).OrderBy(type => type.Name));
            Assert.Equal(slots, placed.GetComponent<PublicStorageComponent>().NumSlots);
            // Sorting by ToString gives both sides the same order; the record struct's text
            // includes X, Y and Z, so distinct blocks never tie.
            Assert.Equal(blocks.OrderBy(block => block.ToString()), placed.OccupiedBlocks.OrderBy(block => block.ToString()));
            Assert.Contains(placed, WorldObject.All);
            placed.Destroy();
            Assert.DoesNotContain(placed, WorldObject.All);
        }
    }
}
