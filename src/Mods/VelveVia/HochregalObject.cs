/*
 * Defines the placed Storagerack. The engine attaches the property authorization, solid-ground,
 * link and public storage components, and Initialize then sizes the storage to 80 slots. The
 * rack's block footprint is registered separately in OccupancyInitItem_Hochregal, and
 * HochregalItem is the item that places it.
 */
using Eco.Core.Items;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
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

    /// <summary>
    /// Each RequireComponent attribute makes the engine attach that component to the object. This
    /// is why GetComponent&lt;PublicStorageComponent&gt; in Initialize can expect the storage
    /// component to be there.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    public class HochregalObject : WorldObject
    {
        #region Misc
        public override LocString DisplayName
        {
            get { return Localizer.DoStr("Storagerack"); }
        }
        #endregion
        
        #region Initialization and Construction
        
        #region Install / Uninstall
        protected override void Initialize()
        {
            var storage = this.GetComponent<PublicStorageComponent>();
            // The argument is the slot count: 80 here, four times the 20 that LagerkisteObject
            // gives the smaller box.
            storage.Initialize(80);
        }
        #endregion
        
        #region Destroy
        /// <summary>
        /// Adds nothing beyond the base teardown.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
        #endregion
        
        #endregion
    }
}
