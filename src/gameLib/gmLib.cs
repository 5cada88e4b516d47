/*
 * Static helpers for a 2D game: converting between world and screen coordinates around a shared
 * camera center, interpolating points, testing rectangle and circle overlap, checking visibility
 * and centering text. The static fields hold the camera center and viewport size, so Width, Height
 * and setscrollcenter must be set before scroll, mscroll, isvisible or centertext give
 * screen-correct results.
 */
using System;
using System.Drawing;

namespace gameLib
{
    public class gmLib
    {
        /// <summary>
        /// World point shown at the middle of the screen.
        /// </summary>
        public static int centerscrollx = 0;
        public static int centerscrolly = 0;
        /// <summary>
        /// Viewport size in pixels, and half of each gives the screen center offset.
        /// </summary>
        public static int Width = 0;
        public static int Height = 0;
        
        public static float Zoom = 1;

        public static void setscrollcenter(int centerx, int centery)
        {
            centerscrollx = centerx;
            centerscrolly = centery;
            
        }
        /// <summary>
        /// Amount 0 gives the origin and 1 the target, e.g. (0,0) to (10,20) at 0.5 gives (5,10),
        /// with fractions truncated toward zero by the int cast.
        /// </summary>
        public static Point lerp(int ox, int oy, int ax, int ay, float amount)
        {
            Point returnpoints=new Point();
            returnpoints.X =(int)(ox + (ax - ox) * amount);
            returnpoints.Y = (int)(oy + (ay - oy) * amount);
            return returnpoints;

        }

        public static float[] Flerp(float ox, float oy, float ax, float ay, float amount)
        {
            float[] f=new float[2];
            f[0] = ox + (ax - ox) * amount;
            f[1] = oy + (ay - oy) * amount;
            return f;
        }


        public static float distance(int x1, int y1, int x2, int y2)
        {
            // http://en.wikipedia.org/wiki/Distance#Distance_in_Euclidean_space
            float returnvalue;
            returnvalue = (float)(Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1)));
            return returnvalue;
        }
        /// <summary>
        /// World to screen, e.g. center (100,50) with an 800x600 viewport maps world (100,50) to
        /// (400,300).
        /// </summary>
        public static Point scroll(int positionx, int positiony)
        {
            Point finalpos = new Point();
            finalpos.X = positionx - centerscrollx + Width/2;
            finalpos.Y = positiony - centerscrolly + Height/2;
            return finalpos;
        }
        /// <summary>
        /// Inverse of scroll, turning a screen position back into world coordinates.
        /// </summary>
        public static Point mscroll(int mousex, int mousey)
        {
            Point finalpos = new Point();
            finalpos.X = mousex + centerscrollx-Width/2;
            finalpos.Y = mousey + centerscrolly-Height/2;
            return finalpos;
        }
        public static float [] zmscroll(int mousex,int mousey,float zoom)
        {
            float[] acam = new float[2];
            // Width/2 is integer division done before dividing by zoom, and the camera center is
            // not added.
            acam[0]= (mousex - Width/2) / zoom;
            acam[1]=  (mousey - Height/2) / zoom;
            return acam;
        }
        public static bool reccoll(int x1, int y1, int Width1, int Height1, int x2, int y2, int Width2, int Height2)
        {
            bool coll;
            // Strict comparisons, so rectangles that only share an edge do not collide.
            coll = x1 + Width1 > x2 && x1 < x2 + Width2 && y1 + Height1 > y2 && y1 < y2 + Height2;
            return coll;
        }
        public static bool spherecoll(int x1, int y1, int radious1, int x2, int y2, int radious2)
        {
            bool coll;
            coll = distance(x1, y1, x2, y2) < radious1 + radious2;
            return coll;
        }
        public static bool rectspherecoll(int xs, int ys, int radious,int xrec,int yrec,int Width,int Height,int nodesn)
        {
            // xs and ys are the top-left of the circle's bounding square, so the center is offset
            // by the radius.
            Point center = new Point(xs + radious, ys + radious);
            bool returnval=false;
        Point[] circlenodes;
        circlenodes= new Point [nodesn];    
        // Samples nodesn points on the perimeter, and with nodesn 0 the result stays false.
        for (int i = 0; i < nodesn; i++)
            circlenodes[i] = new Point((int)(center.X + radious * Math.Cos(2 * Math.PI * i / nodesn)), (int)(center.Y + radious * Math.Sin(2 * Math.PI * i / nodesn)));
         foreach(Point p in circlenodes)
         {
             returnval = reccoll(p.X,p.Y,2,2,xrec,yrec,Width,Height);
             if (returnval)
                 break;
         }
            return returnval;
        }

        public static bool isvisible(int x, int y, int Widths, int Heights)
        {
            bool visable = false;
            if (scroll(x, y).X + Widths > 0 && scroll(x, y).X < Width && scroll(x, y).Y + Heights > 0 && scroll(x, y).Y < Height)
            {
                visable = true;
            }

            return visable;
        }
        public static int centertext(int stringwidth)
        {
            int returns;
            // e.g. Width 800 and text width 100 give x 350.
            returns = (Width/2) - (stringwidth / 2);
            return returns;
        }
    }
}
