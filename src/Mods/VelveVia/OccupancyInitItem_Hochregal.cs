/*
 * Registers the 12-block footprint of HochregalObject with WorldObject.AddOccupancy. The
 * registration is done by the static constructor of an item type tagged Hidden.
 */
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Pipes;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Plants;
using Eco.Shared;
using Eco.Shared.Math;
using System.Collections.Generic;
using System.ComponentModel;

namespace Eco.Mods.VelveVia
{
    /// <summary>
    /// A C# static constructor runs once, before the type is first used, so the footprint is
    /// registered at that moment.
    /// </summary>
    [Category("Hidden")]
    public class OccupancyInitItem_Hochregal : Item
    {
        static OccupancyInitItem_Hochregal()
        {
            // Offsets are relative to the object's origin. x runs from -1 to 2 and y from 0 to 2,
            // with z fixed at 0, which gives a wall 4 blocks wide, 3 high and 1 deep, so 4 × 3 =
            // 12 entries.
            WorldObject.AddOccupancy<HochregalObject>(new List<BlockOccupancy>(){
                new BlockOccupancy(new Vector3i(0, 0, 0)),
                new BlockOccupancy(new Vector3i(-1, 0, 0)),
                new BlockOccupancy(new Vector3i(1, 0, 0)),
                new BlockOccupancy(new Vector3i(2, 0, 0)),
                new BlockOccupancy(new Vector3i(0, 1, 0)),
                new BlockOccupancy(new Vector3i(-1, 1, 0)),
                new BlockOccupancy(new Vector3i(1, 1, 0)),
                new BlockOccupancy(new Vector3i(2, 1, 0)),
                new BlockOccupancy(new Vector3i(0, 2, 0)),
                new BlockOccupancy(new Vector3i(-1, 2, 0)),
                new BlockOccupancy(new Vector3i(1, 2, 0)),
                new BlockOccupancy(new Vector3i(2, 2, 0)),
            });
        }
    }
}
