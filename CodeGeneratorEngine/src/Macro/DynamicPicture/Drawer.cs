/*
 * Abstract base for anything drawn into a GraphicsContent; each subclass builds its paths in Draw
 * for a given CoordinateSystem. InitializeDrawer fetches the CoordinateSystem from the service
 * manager. It must be registered there under exactly that type before drawers are initialized, or
 * CoordinateSystemInstance stays null. The static helpers repeat content side by side and flip it
 * vertically.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public abstract class Drawer
    {
        public abstract GraphicsContent Draw(CoordinateSystem coordinatesystem);
        
        public virtual string GraphicsPathName
        {
            get
            {
                // Defaults to the runtime type name of the subclass.
                return this.GetType().Name;
            }
        }
        /// <summary>
        /// Drawers start enabled; RegionDrawer leaves out HeightDrawers whose CanDraw is false.
        /// </summary>
        private bool candraw = true;

        public virtual bool CanDraw
        {
            get
            {
                return candraw;
            }
            set
            {
                candraw = value;
            }
        }
        private CoordinateSystem coordinatesysteminstance;
        
        public virtual void InitializeDrawer(IServiceManager servicemanager)
        {
            coordinatesysteminstance = servicemanager.GetService(typeof(CoordinateSystem)) as CoordinateSystem;
        }

        protected CoordinateSystem CoordinateSystemInstance
        {
            get
            {
                return coordinatesysteminstance;
            }
        }

        public static GraphicsContent GraphicsContentCopy(GraphicsContent content,int copytimes)
        {
            // Uses the content's own bounding width as the step, so the copies sit edge to edge.
            return GraphicsContentCopy(content, copytimes, content.GetBounds().Width);
        }

        public static GraphicsContent GraphicsContentCopy(GraphicsContent content, int copytimes,double width)
        {
            // The original is copy 0, and copies 1 to copytimes-1 are clones shifted right by
            // i*width. With copytimes 3 and width 50 they sit at 0, 50 and 100. A copytimes of 1
            // or less gives only the original, and null content gives an empty result.
            GraphicsContent gs = new GraphicsContent();
            if (content != null)
            {
                gs.AddGraphicsContent(content);
                for (int i = 1; i < copytimes; i++)
                {
                    GraphicsContent gstemp = content.Clone() as GraphicsContent;
                    Matrix m = new Matrix();
                    m.Translate((float)(i*width), 0);
                    gstemp.Transform(m);
                    gs.AddGraphicsContent(gstemp);
                }
            }
            return gs;
        }

        public static void Invert(GraphicsContent content, RectangleF bound)
        {
            if (content != null)
            {
                // If the content fits inside bound, bound's height is used for the shift, so
                // pieces flipped against the same bound stay aligned. Otherwise the content's own
                // height is used.
                RectangleF graphicscontentbound = content.GetBounds();
                if (bound.Contains(graphicscontentbound))
                {
                    graphicscontentbound = bound;
                }
                // Mirror across the X axis (y becomes -y), then add the height. With height 90, y
                // = 10 maps to -10 and then to 80.
                Matrix m = new Matrix(1, 0, 0, -1, 0, 0);
                content.Transform(m);
                m.Reset();
                m.Translate(0, graphicscontentbound.Size.Height);
                content.Transform(m);
            }
        }

        private int zoomintimes = 1;

        public int ZoomInTimes
        {
            get
            {
                return zoomintimes;
            }
            set
            {
                zoomintimes = value;
            }
        }

        public virtual bool IsOverLap
        {
            get
            {
                return false;
            }
        }
    }
}
