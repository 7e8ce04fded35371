/*
 * Represents a stationary mine placed in world coordinates and shown as an animated sprite.
 * Generate sets its world position and activates it. Update and Draw both store the current scroll
 * position, compute the screen x as world x minus scroll, and deactivate the mine once it lies
 * more than 1800 pixels left of the screen.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Dont_Be_Late
{
    class Mine
    {
        private AnimatedSprite asSprite;

        /// <summary>
        /// Starts at -100, above the visible area, until Generate sets a real row.
        /// </summary>
        private int iY = -100;

        private int iRealWorldLocation;

        private int iX;

        private bool bActive;

        public int X
        {
            get { return iX; }
            set { iX = value; }
        }
        public int Y
        {
            get { return iY; }
            set { iY = value; }
        }

        public bool IsActive
        {
            get { return bActive; }
            set { bActive = value; }
        }

        public Rectangle BoundingBox
        {
            get
            {
                // Hit area inset 40 pixels from the sprite's top-left; CollisionBox below is a
                // slightly larger 144 by 68 box inset 30.
                return new Rectangle((iX - iRealWorldLocation) + 40, iY + 40, 130, 66);
            }
        }

        public int RealWorldPosition
        {
            get
            {
                return iRealWorldLocation;
            }
            set
            {
                iRealWorldLocation = value;
            }
        }
               

        public Rectangle CollisionBox
        {
            get
            {
                return new Rectangle((iX - iRealWorldLocation) + 30, iY + 30, 144, 68);
            }
        }

        private static Random rndGen = new Random();

        public Mine(Texture2D texture, int X, int Y, int W, int H, int Frames)
        {
            asSprite = new AnimatedSprite(texture, X, Y, W, H, Frames);
        }

        public void Deactivate()
        {
            bActive = false;
        }

        private int GetDrawX()
        {
            return (iX - iRealWorldLocation);
        }

        public int GetScreenX
        {
            get
            {
                return (iX - iRealWorldLocation);
            }
        }

        /// <summary>
        /// Adds iFuturePosition to x so the mine is placed ahead in world space. With x 1300 and a
        /// future position of 5000, its screen x is 6300 minus scroll, so it enters the 1280-wide
        /// view once the scroll passes 5020.
        /// </summary>
        public void Generate(int x, int y, int iFuturePosition)
        {
            iX = x + iFuturePosition;
            iY = y;
            bActive = true;
        }

        public void Draw(SpriteBatch sb, int iLocation, int iRealLocation)
        {
            iRealWorldLocation = iRealLocation;
            if ((iX - iRealWorldLocation) < -1800)
            {
                bActive = false;
            }
            if (bActive)
            {
                asSprite.Draw(sb, GetDrawX(), iY, false);
            }
        }

        public void Update(GameTime gametime, int iOffset)
        {
            iRealWorldLocation = iOffset;
            asSprite.Update(gametime);
            if ((iX - iRealWorldLocation) < -1800)
            {
                bActive = false;
            }
        }
    }
}
