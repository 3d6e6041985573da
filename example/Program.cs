// Does the Eco server's part for the mod: creates its items and recipes as the server does at start,
// lists the recipes at their tables, then places each of its objects at the given position.
using System;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Math;

// Only concrete types are kept, because Activator.CreateInstance cannot build abstract ones;
// Assembly.Load throws if the mod's assembly cannot be found.
var types = Assembly.Load("VelveVia").GetTypes().Where(type => !type.IsAbstract).ToList();
// Every concrete Item subclass needs a public parameterless constructor or this throws; the
// instances are kept so the placing loop below can use them.
var items = types.Where(type => type.IsSubclassOf(typeof(Item))).Select(type => (Item)Activator.CreateInstance(type)).ToList();
// The recipe instances are thrown away because only constructing them matters: the tests show a
// new recipe then appears in CraftingComponent.RecipesAt for its table.
types.Where(type => type.IsSubclassOf(typeof(Recipe))).ToList().ForEach(type => Activator.CreateInstance(type));

// Formats elements such as "50 LogItem, 10 IronIngotItem"; an empty array gives an empty string.
string Elements(CraftingElement[] elements)
{
    return string.Join(", ", elements.Select(element => $"{element.Quantity} {element.ItemType.Name}"));
}

foreach (var table in new[] { typeof(CarpentryTableObject), typeof(AnvilObject) })
{
    foreach (var recipe in CraftingComponent.RecipesAt(table))
    {
        // Every recipe listed at these tables must carry RequiresSkillAttribute, since a missing
        // one gives null and the next line would throw.
        var skill = recipe.GetType().GetCustomAttribute<RequiresSkillAttribute>();
        Console.WriteLine($"{table.Name}: {recipe.DisplayName} needs {skill.SkillType.Name} {skill.Level}; takes {Elements(recipe.Ingredients)}; gives {Elements(recipe.Products)}; {recipe.CraftMinutes} minutes, {recipe.ExperienceOnCraft} experience");
    }
}

// Three integer arguments such as "5 0 7" give (5,0,7), any other count gives the origin, and
// int.Parse throws on non-integer text.
var position = args.Length == 3 ? new Vector3i(int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2])) : new Vector3i(0, 0, 0);
foreach (var item in items.OfType<WorldObjectItem>())
{
    var placed = item.Place(position);
    Console.WriteLine($"{item.DisplayName} ({item.DisplayDescription}) placed as {placed.DisplayName}");
    Console.WriteLine($"  components: {string.Join(", ", placed.Components.Select(component => component.GetType().Name))}");
    // Each placed object must require a PublicStorageComponent, because GetComponent gives null
    // otherwise and reading NumSlots would throw.
    Console.WriteLine($"  storage slots: {placed.GetComponent<PublicStorageComponent>().NumSlots}");
    Console.WriteLine($"  blocks: {string.Join(" ", placed.OccupiedBlocks.Select(block => $"({block.X},{block.Y},{block.Z})"))}");
    // Destroy takes the object out of the static WorldObject.All list, so placed objects do not
    // pile up there.
    placed.Destroy();
}
