/*
 * Sets up a dynamic picture with one region drawer, built by an overridable factory and registered
 * when the picture is constructed.
 */
using System.Drawing.Drawing2D;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public class RegionDynamicPicture : DynamicPictureBase
    {
        public RegionDynamicPicture()
 {
     regionpicture = CreateRegionDrawer();
     RegisterDrawerProvider(regionpicture);
 }

        protected RegionDrawer RegionPicture
 {
     get
     {
         return regionpicture;
     }
 }

        /// <summary>
        /// Called from this class's constructor, so an override runs before any derived constructor
        /// body.
        /// </summary>
        protected virtual RegionDrawer CreateRegionDrawer()
 {
     return new RegionDrawer(1);
 }

        private RegionDrawer regionpicture;

    }
}
