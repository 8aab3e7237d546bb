/*
 * Holds one PropertyGrid that fills the control with its toolbar hidden; the grid is reached
 * through the PropertyGrid property.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Holds the property grid of the property view.
    /// </summary>
    public class PropertyPanel : UserControl
    {
        private PropertyGrid propertyGrid;

        public PropertyPanel()
        {
            propertyGrid = new PropertyGrid();
            propertyGrid.Dock = DockStyle.Fill;
            propertyGrid.ToolbarVisible = false;
            this.Controls.Add(propertyGrid);
        }

        public PropertyGrid PropertyGrid
        {
            get { return propertyGrid; }
        }
    }
}
