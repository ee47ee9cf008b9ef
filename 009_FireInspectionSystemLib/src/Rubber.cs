/*
 * Serializable DrawingBase subclass whose DrawOn leaves the given Graphics surface unchanged, so
 * it draws nothing.
 */
using System;
using System.Drawing;

namespace BraraVexLib
{
    [Serializable]
    public class Rubber : DrawingBase
    {
        //constructor
        public Rubber()
        {
        }


        //overridden draw method
        public override void DrawOn(System.Drawing.Graphics grfDrawingSurface)
        {
        }
    }
}
