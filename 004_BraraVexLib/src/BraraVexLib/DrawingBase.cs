using System;

namespace BraraVexLib
{
    /// <summary>
    /// Base of the drawing elements of a building sketch; each element paints itself on the given
    /// surface. Serializable so its subclasses can be serialized.
    /// </summary>
    [Serializable]
    public abstract class DrawingBase
    {
        public abstract void DrawOn(System.Drawing.Graphics grfDrawingSurface);
    }
}
