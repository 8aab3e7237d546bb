using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    /// <summary>
    /// 注意:需要从此类至少派生两级
    /// 1:定制坐标系：因为标尺无法绪制负坐标
    /// 2:定义UC需要派生类数任务
    /// This control must be derived.
    /// In derived class:
    /// 1:CoordinateSystemInstance is to take the place of CoordinateSystem
    /// 2:DrawManagerInstance is to manage tasks.
    /// </summary>
    [ToolboxItem(false)]
    [Designer(typeof(DynamicPictureDesigner))]
    public class DynamicPictureBase : UserControl
    {
        public DynamicPictureBase()
        {
            //please call Initialize after form created in constructor of derived class
            this.InitializeComponent();
            this.TabStop = false;
            // This reads a virtual property, so a derived override runs before the derived
            // constructor body. The override must not depend on fields that body sets.
            CoordinateSystemInstance.Initialize();

            // Registers whatever the possibly overridden property returns under the
            // CoordinateSystem type, so drawers resolve the derived instance.
            this.ServiceManagerInstance.RegisterService(typeof(CoordinateSystem), this.CoordinateSystemInstance);
            // Lets drawers fetch this control through the service manager.
            this.ServiceManagerInstance.RegisterService(typeof(DynamicPictureBase), this);
        }

        private CoordinateSystem system;
        /// <summary>
        /// Singleton property instance of CoordinateSystem 
        /// </summary>
        protected virtual CoordinateSystem CoordinateSystemInstance
        {
            get
            {
                if (this.system == null)
                {
                    // Created on first access and registered at once, so every drawer that asks
                    // the service manager gets this same instance.
                    this.system = new CoordinateSystem(this);
                    this.ServiceManagerInstance.RegisterService(typeof(CoordinateSystem), system);
                }

                return this.system;
            }
        }

        private DrawServiceManager drawservicemanager;
        /// <summary>
        /// Singleton property instance of DrawServiceManager
        /// </summary>
        protected IServiceManager ServiceManagerInstance
        {
            get
            {
                if (this.drawservicemanager == null)
                {
                    this.drawservicemanager = new DrawServiceManager();
                }

                return this.drawservicemanager;
            }
        }

        /// <summary>
        /// A shortcut of ServiceManagerInstance.GetService(typeof(IDrawManager))
        /// </summary>
        protected IDrawManager DrawManager
        {
            get
            {
                // Null when no IDrawManager has been registered with the service manager.
                return (this.ServiceManagerInstance == null) ? null :
                            this.ServiceManagerInstance.GetService(typeof(IDrawManager)) as IDrawManager;
            }
        }

        /// <summary>
        /// if a drawer cannot be paint in this framework ,override the GetAllDrawers method to sort all drawers
        /// </summary>
        public IList<Drawer> AllDrawers
        {
            get
            {
                // A fresh copy is made on each call. SortDrawers reorders only this list, never
                // the manager's, and callers may change the result.
                List<Drawer> all = new List<Drawer>();
                IDrawManager manager = this.ServiceManagerInstance.GetService(typeof(IDrawManager)) as IDrawManager;

                if (manager != null)
                {
                    //here can ensure objects in manager aren't modified
                    all.AddRange(manager.AllDrawers);
                    SortDrawers(all);
                }

                return all;
            }
        }

        /// <summary>
        /// step 1 
        /// get all drawar's draw method's return values.
        /// we call the method of provider(task):Draw(CooperateSystem), and get all content(path and color).
        /// However the paths when user call the method that path is start at point of (0,0),
        /// and path of original point is at the bottom left corner of chart.
        /// we must change the path's start point and direction ,the start point of path is origin point of chart.
        /// </summary>
        /// <param name="gpathproviders"></param>
        /// <returns></returns>
        protected virtual GraphicsContent GetAllRelocationGraphicsPath(ICollection<Drawer> gpathproviders)
        {
            GraphicsContent content = new GraphicsContent();
            //if overlap happened ,don't return drawer's content
            int index = 0;

            //avoid drawer's modification
            List<Drawer> draweravoidmodify = new List<Drawer>(this.AllDrawers);
            bool overlapflag = false;
            foreach (Drawer drawer in draweravoidmodify)
            {
                index++;
                if (drawer.CanDraw)
                {
                    // Zoom in and zoom out are paired around each drawer's Draw, so the scale is
                    // back at its previous value before the next drawer draws.
                    this.CoordinateSystemInstance.ScaleZoomIn(drawer.ZoomInTimes);
                    GraphicsContent draweracquicontent = drawer.Draw(this.CoordinateSystemInstance);
                    if (draweracquicontent != null)
                    {
                        // Index counts every position in the list, including drawers that cannot
                        // draw. Completed is true only when the last listed drawer can draw and
                        // returns content, and only if the list's count equals
                        // gpathproviders.Count.
                        bool completed = (index == gpathproviders.Count);
                        this.AfterDrawContent(drawer, draweracquicontent, completed);
                        content.AddGraphicsContent(draweracquicontent);
                    }
                    this.CoordinateSystemInstance.ScaleZoomOut(drawer.ZoomInTimes);
                    // Overlap is checked after this drawer's content was already collected.
                    // Leaving the loop here means later drawers are not drawn in this pass, and
                    // the content is cleared before the second pass.
                    if (drawer.IsOverLap)
                    {
                        overlapflag = true;
                        break;
                    }
                }
            }

            // When a drawer reports overlap, the overlapping drawers are reset and every drawer is
            // drawn again from scratch. The second pass does not check IsOverLap, so a paint takes
            // at most two passes.
            if (overlapflag == true)
            {
                //reset 
                this.Reset();

                //if overlap happened we must repaint content of all drawer
                content.Clear();
                index = 0;
                foreach (Drawer drawer in draweravoidmodify)
                {
                    index++;
                    if (drawer.CanDraw)
                    {
                        this.CoordinateSystemInstance.ScaleZoomIn(drawer.ZoomInTimes);
                        GraphicsContent draweracquicontent = drawer.Draw(this.CoordinateSystemInstance);
                        if (draweracquicontent != null)
                        {
                            bool completed = (index == gpathproviders.Count);
                            this.AfterDrawContent(drawer, draweracquicontent, completed);
                            content.AddGraphicsContent(draweracquicontent);
                        }
                        this.CoordinateSystemInstance.ScaleZoomOut(drawer.ZoomInTimes);
                    }
                }
            }

            return content;
        }

        /// <summary>
        /// reset the drawer whose overlap is true
        /// </summary>
        public void Reset()
        {
            // Only drawable drawers that report overlap are collected. ResetCore is skipped when
            // there are none, and it receives a read-only list so overrides cannot change the set.
            List<Drawer> temp = new List<Drawer>();
            foreach (Drawer drawer in this.AllDrawers)
            {
                if (drawer.CanDraw)
                {
                    if (drawer.IsOverLap)
                        temp.Add(drawer);
                }
            }
            if (temp.Count > 0)
            {
                this.ResetCore(new ReadOnlyCollection<Drawer>(temp));
            }
        }

        protected virtual void ResetCore(ReadOnlyCollection<Drawer> needresetdrawers)
        { }

        /// <summary>
        /// override this method to sort,default not sort,for resolve overlap problem
        /// </summary>
        /// <param name="drawers"></param>
        protected virtual void SortDrawers(IList<Drawer> drawers)
        {
            //default do nothing
        }

        /// <summary>
        /// override this method to draw something on the dynamicpictur,have nothing to do with drawmanager
        /// </summary>
        protected virtual GraphicsContent GetAllFixGraphicsPath()
        {
            return new GraphicsContent();
        }

        protected virtual void AfterUserDrawCompleted(Graphics g)
        { }

        /// <summary>
        /// step2 
        /// if dynamicpicture should be redrawn,call this method
        /// it will call the AfterDrawContent event,if user registered it.(step 3)
        /// and will call the GetAllFixGraphicsPath methd 
        /// and will call AfterUserDrawCompleted method.
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {

            GraphicsContent allcompletedcontent = GetAllRelocationGraphicsPath(this.DrawManager.AllDrawers);
            //transform 
            PointF origin = this.CoordinateSystemInstance.GetStartPoint();
            // Flips the y axis and moves chart (0,0) to the axis origin in pixels, so (x, y)
            // becomes (x + origin.X, origin.Y - y). With origin (30, 200), chart point (10, 50)
            // lands on pixel (40, 150). The origin is truncated to whole pixels first.
            Matrix delt = new Matrix(1, 0, 0, -1, (int)origin.X, (int)origin.Y);
            // Fixed content is added after this transform, so it is given in control pixels, not
            // chart coordinates.
            allcompletedcontent.Transform(delt);

            //fix
            allcompletedcontent.AddGraphicsContent(GetAllFixGraphicsPath());
            //draw
            DrawContent(pe.Graphics, allcompletedcontent);

            //fill useless area with white
            GraphicsPath p = new GraphicsPath();
            // The area outside the axes is filled after the content so that nothing drawn past the
            // axes stays visible. The axes are drawn afterwards so this fill does not cover them.
            p.AddRectangles(GetRectangleWithOutCoordinate());
            pe.Graphics.FillPath(new SolidBrush(System.Windows.Forms.Control.DefaultBackColor), p);

            //then paint coordinate
            DrawCoordinateSystem(pe.Graphics);

            //notice user drawing has completed
            AfterUserDrawCompleted(pe.Graphics);

            base.OnPaint(pe);
        }

        /// <summary>
        /// paint coordinate
        /// </summary>
        /// <param name="g"></param>
        private void DrawCoordinateSystem(Graphics g)
        {
            // The coordinate system draws its own axes as a Drawer. The cast throws if the
            // instance is not a Drawer, so the null check only catches a null instance.
            Drawer drawer = (Drawer)this.CoordinateSystemInstance;
            if (drawer != null)
            {
                PointF origin = this.CoordinateSystemInstance.GetStartPoint();
                GraphicsContent content = drawer.Draw(this.CoordinateSystemInstance);
                Matrix delt = new Matrix(1, 0, 0, -1, (int)origin.X, (int)origin.Y);

                content.Transform(delt);
                this.DrawContent(g, content);
            }
        }

        /// <summary>
        /// draw each path's content
        /// </summary>
        /// <param name="g"></param>
        /// <param name="content"></param>
        private void DrawContent(Graphics g, GraphicsContent content)
        {
            if (g != null)
            {
                if (content != null)
                {
                    using (IEnumerator<GraphicsPath> itor = content.GetEnumerator())
                    {
                        while (itor.MoveNext())
                        {
                            GraphicsPath onepath = itor.Current;
                            GraphicsInfo info = content[onepath];

                            //draw
                            SmoothingMode oldsmoothmode = g.SmoothingMode;
                            Pen pen = info.Pen;
                            g.SmoothingMode = info.SmoothMode;
                            // A path that fails to draw is skipped instead of ending the paint.
                            // The smoothing mode is still restored afterwards.
                            try
                            {
                                g.DrawPath(pen, onepath);
                            }
                            catch
                            { }
                            g.SmoothingMode = oldsmoothmode;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// It is require curve is closed
        /// </summary>
        /// <param name="drawer"></param>
        /// <param name="content"></param>
        /// <param name="copytimes"></param>
        /// <returns></returns>
        protected GraphicsContent GraphicsContentExendCopy(Drawer drawer, GraphicsContent content, int copytimes)
        {
            // Enough copies to span the control's width, plus two spare. With Width 306 and
            // content 50 wide, 306 / 50 = 6.12 truncates to 6, which gives 8 copies. The content's
            // bounds must have a positive width.
            copytimes = (int)(this.Width / content.GetBounds().Width) + 2;
            GraphicsContent realcontent = Drawer.GraphicsContentCopy(content, copytimes);

            return this.AfterGraphicsContentExendCopy(drawer, realcontent, copytimes);
        }

        /// <summary>
        /// override this method to handle each copied graphics content
        /// all paths will be resize after copy
        /// </summary>
        /// <param name="drawer"></param>
        /// <param name="content"></param>
        /// <param name="copytimes"></param>
        /// <returns></returns>
        protected virtual GraphicsContent AfterGraphicsContentExendCopy(Drawer drawer, GraphicsContent content, int copytimes)
        {
            GraphicsContent result = new GraphicsContent();
            result.AddGraphicsContent(content);
            // This is the width of one copy, assuming all copies are equal. Eight copies spanning
            // 400 give 50, so everything shifts 50 to the left.
            float width = (float)(content.GetBounds().Width / copytimes);
            Matrix resize = new Matrix();
            resize.Translate(-width, 0);
            result.Transform(resize);
            return result;
        }

        /// <summary>
        /// register drawer task to draw on dynamic picture
        /// </summary>
        /// <param name="provider"></param>
        protected void RegisterDrawerProvider(Drawer provider)
        {
            if (provider != null)
            {
                // The drawer receives the service manager before it joins the manager's list. If
                // no IDrawManager is registered, the drawer is initialized but never drawn.
                provider.InitializeDrawer(this.ServiceManagerInstance);
                if (this.DrawManager != null)
                {
                    this.DrawManager.RegisterDrawer(provider);
                }
            }
        }

        /// <summary>
        /// refresh some components of UC
        /// </summary>
        /// <param name="type"></param>
        public void Refresh(RefreshType type)
        {
            if (type == RefreshType.All)
            {
                //paint coordinate system
                this.Refresh(RefreshType.CoordinateSystem);
                //paint text
                this.Refresh(RefreshType.Text);
            }
            else if (type == RefreshType.CoordinateSystem)
            {
                // Only the coordinate system's bound is invalidated. The Update in
                // Refresh(Rectangle[]) paints it at once instead of waiting for a later paint
                // message.
                RectangleF bound = this.CoordinateSystemInstance.GetBound();
                this.Refresh(new RectangleF[] { bound });
            }
            else if (type == RefreshType.Text)
            {
                // Draws directly on a new Graphics without raising Paint. The area outside the
                // axes is blanked, then the axes and derived drawing are redrawn. Drawer content
                // is not repainted here.
                Graphics g = this.CreateGraphics();
                g.FillRectangles(new SolidBrush(System.Windows.Forms.Control.DefaultBackColor),
                    this.GetRectangleWithOutCoordinate());

                this.DrawCoordinateSystem(g);
                this.AfterUserDrawCompleted(g);
            } 
        }

        /// <summary>
        /// refresh user control,forcibly repaint
        /// </summary>
        public void Refresh(Rectangle bound)
        {
            this.Refresh(new Rectangle[] { bound });
        }

        /// <summary>
        /// you must specify each region,
        /// resolved lining problem
        /// </summary>
        /// <param name="bounds"></param>
        public void Refresh(Rectangle[] bounds)
        {
            if (bounds != null)
            {
                // Every rectangle is invalidated before a single Update, so they are painted
                // together in one synchronous pass.
                foreach (Rectangle bound in bounds)
                {
                    this.Invalidate(bound);
                }
                this.Update();
            }
        }

        public void Refresh(RectangleF[] bounds)
        {
            if (bounds != null)
            {
                foreach (RectangleF bound in bounds)
                {
                    // Each component is truncated on its own, so (10.7, 5.2, 20.9, 3.9) becomes
                    // (10, 5, 20, 3). Each rectangle triggers its own Update.
                    this.Refresh(new Rectangle((int)bound.X, (int)bound.Y, (int)bound.Width, (int)bound.Height));
                }
            }
        }

        public override void Refresh()
        {
            // A plain Refresh repaints only the coordinate system's bound and the area outside the
            // axes, not the whole control.
            this.Refresh(RefreshType.All);
        }

        /// <summary>
        /// after set data originally from drawer and before set content
        /// </summary>
        public event AfterDraw AfterDrawEvent;
        protected virtual void AfterDrawContent(Drawer drawer, GraphicsContent content, bool allcompleted)
        {
            // Raised before the drawer's content is added to the combined result.
            if (this.AfterDrawEvent != null)
            {
                this.AfterDrawEvent(this, new DrawEventArgs(drawer, content, allcompleted));
            }
        }

        /// <summary>
        /// rectangle without cooridinate system
        /// </summary>
        /// <returns></returns>
        private RectangleF[] GetRectangleWithOutCoordinate()
        {
            // Origin is the pixel position of the axes' lower-left corner. The chart spans
            // horlength to the right of it and verlegth upward from it. rec1 is the strip left of
            // the origin over the full height, and rec4 is the strip below the horizontal axis.
            PointF origin = this.CoordinateSystemInstance.GetStartPoint();
            float horlength = (float)this.CoordinateSystemInstance.GetHorizontalLength();
            float verlegth = (float)this.CoordinateSystemInstance.GetVerticalLegth();

            RectangleF rec1 = new RectangleF(0, 0, origin.X, this.Size.Height);
            RectangleF rec2 = new RectangleF(origin.X, 0, horlength - origin.X, origin.Y - verlegth);
            RectangleF rec3 = new RectangleF(origin.X + horlength, origin.Y - verlegth,
                this.Size.Width - origin.X + horlength, this.Size.Height - origin.Y + verlegth);
            RectangleF rec4 = new RectangleF(origin.X, origin.Y, horlength,
                this.Size.Height - origin.Y);

            return new RectangleF[] { rec1, rec2, rec3, rec4 };
        }
        #region windows generated code

        private System.ComponentModel.IContainer components;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // DynamicPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "DynamicPicture";
            this.Size = new System.Drawing.Size(306, 240);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
