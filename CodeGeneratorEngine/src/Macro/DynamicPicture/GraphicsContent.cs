/*
 * Holds a set of drawing paths, each paired with a GraphicsInfo that carries its pen and smoothing
 * mode, and lets callers add, copy, move and measure them as a unit. The paths are the keys of one
 * dictionary, so a path instance appears at most once and adding it again replaces its info.
 * Copying through the copy constructor, Clone or AddGraphicsContent creates new GraphicsPath
 * objects but reuses the source's GraphicsInfo objects. Transform and ShifRight change the stored
 * paths in place, and GetBounds unions the bounds of all paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public class GraphicsContent : IEnumerable<GraphicsPath>,ICloneable
    {
        public GraphicsContent()
        {
        }

        /// <summary>
        /// Builds a copy whose paths are new objects, so transforming the copy leaves the source
        /// paths untouched. Each copy still refers to the source's GraphicsInfo instance, and an
        /// empty source path becomes an empty new path rather than being dropped.
        /// </summary>
        public GraphicsContent(GraphicsContent content)
        {
            foreach (GraphicsPath path in content)
            {
                GraphicsPath newpath = new GraphicsPath();
                if(path.PointCount>0)
                {
                    newpath.AddPath(path, false);
                }
                pathtoinfo.Add(newpath, content[path]);
            }
        }

        /// <summary>
        /// Unlike the copy constructor, this skips paths with no points and silently drops any path
        /// whose copy or add throws. A null argument adds nothing.
        /// </summary>
        public void AddGraphicsContent(GraphicsContent content)
        {
            if (content != null)
            {
                foreach (GraphicsPath path in content)
                {
                    GraphicsPath newpath = new GraphicsPath();
                    if (path.PointCount > 0)
                    {
                        try
                        {
                            newpath.AddPath(path, false);
                            AddGraphicsPath(newpath, content[path]);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For an existing entry, only the Pen of its GraphicsInfo changes and the smoothing mode
        /// is kept; that info object may be shared with a copy. A new entry gets a fresh
        /// GraphicsInfo with SmoothingMode.Default.
        /// </summary>
        public void AddGraphicsPath(GraphicsPath path, Pen pen)
 {
     if (pathtoinfo.ContainsKey(path))
     {
         pathtoinfo[path].Pen = pen;
     }
     else
     {
         pathtoinfo.Add(path, new GraphicsInfo(pen));
     }
 }

        public void AddGraphicsPath(GraphicsPath path)
 {
     AddGraphicsPath(path, GraphicsInfo.DefaultPen);
 }

        /// <summary>
        /// Replaces the whole info object for a path already present, where the pen overload only
        /// changes its Pen.
        /// </summary>
        public void AddGraphicsPath(GraphicsPath path, GraphicsInfo info)
 {
     if (pathtoinfo.ContainsKey(path))
     {
         pathtoinfo[path] = info;
     }
     else
     {
         pathtoinfo.Add(path, info);
     }
 }

        public Pen GetUsedPen(GraphicsPath path)
 {
     if (pathtoinfo.ContainsKey(path))
     {
         return this.pathtoinfo[path].Pen;
     }
     else
     {
         return GraphicsInfo.DefaultPen;
     }
 }

        public void Transform(Matrix matrix)
 {
     if (matrix != null)
     {
         foreach (GraphicsPath path in pathtoinfo.Keys)
         {
             path.Transform(matrix);
         }
     }
 }

        
        /// <summary>
        /// Example: length 10 moves every point of every path 10 units along x.
        /// </summary>
        public void ShifRight(double length)
 {
     Matrix matrix = new Matrix();
     matrix.Translate((float)length, 0);
     this.Transform(matrix);
 }
        public IEnumerator<GraphicsPath> GetEnumerator()
 {
     return pathtoinfo.Keys.GetEnumerator();
 }

        IEnumerator IEnumerable.GetEnumerator()
 {
     return this.GetEnumerator();
 }

        /// <summary>
        /// Unknown paths get the one shared DefaultGraphicsInfo, so changing that object's Pen
        /// changes the default for every caller.
        /// </summary>
        public GraphicsInfo this[GraphicsPath path]
 {
     get
     {
         if (pathtoinfo.ContainsKey(path))
         {
             return this.pathtoinfo[path];
         }
         else
         {
             return GraphicsInfo.DefaultGraphicsInfo;
         }
     }
 }

        /// <summary>
        /// The union starts from an empty rectangle at the origin, so the result always contains
        /// (0,0). One path with bounds (5,5,10,10) yields (0,0,15,15), and empty content yields an
        /// empty rectangle.
        /// </summary>
        public RectangleF GetBounds()
 {
     RectangleF graphicsrect = new RectangleF();

     foreach (GraphicsPath path in this)
     {
         graphicsrect = UnionRectangle(graphicsrect, path.GetBounds());
     }
     return graphicsrect;
 }

        private RectangleF UnionRectangle(RectangleF rect1, RectangleF rect2)
 {
     float left = rect1.Location.X < rect2.Location.X ? rect1.Location.X : rect2.Location.X;
     float top = rect1.Location.Y < rect2.Location.Y ? rect1.Location.Y : rect2.Location.Y;
     float rect1_right = rect1.Width + rect1.X;
     float rect1_bottom = rect1.Height + rect1.Y;
     float rect2_right = rect2.Width + rect2.X;
     float rect2_bottom = rect2.Height + rect2.Y;

     float right = rect1_right > rect2_right ? rect1_right : rect2_right;
     float bottom = rect1_bottom > rect2_bottom ? rect1_bottom : rect2_bottom;
     return new RectangleF(left, top, right - left, bottom - top);
 }

        public object Clone()
 {
     return new GraphicsContent(this);
 }

        public bool IsEmpty
 {
     get
     {
         return this.pathtoinfo.Count == 0;
     }
 }

        public void Clear()
 {
     this.pathtoinfo.Clear();
 }

        private Dictionary<GraphicsPath, GraphicsInfo> pathtoinfo = new Dictionary<GraphicsPath, GraphicsInfo>();
    }
}
