/*
 * Registers the two-block footprint of LagerkisteObject through the static constructor of an item
 * type tagged Hidden.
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
    [Category("Hidden")]
    public class OccupancyInitItem_Lagerkiste : Item
    {
        static OccupancyInitItem_Lagerkiste()
        {
            // The origin plus the block one step along z, so the box is 1 wide, 1 high and 2 deep.
            WorldObject.AddOccupancy<LagerkisteObject>(new List<BlockOccupancy>(){
                new BlockOccupancy(new Vector3i(0, 0, 0)),
                new BlockOccupancy(new Vector3i(0 ,0 , 1)),
            });
        }
    }
}
