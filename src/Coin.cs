using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// Coin positions are in world space. The screen X is iX minus iRealWorldLocation, and Update
    /// and Draw refresh that from the caller's scroll value each frame.
    /// </summary>
    class Coin
    {
        #region Varibles / Properties / Enums / etc

        private AnimatedSprite asSprite;
        
        private int iRealWorldLocation;
        /// <summary>
        /// Starts 100 px above the screen until Generate sets a real Y.
        /// </summary>
        private int iY = -100;
        private int iX;
        private bool bActive;
        private static System.Random rndGen = new Random();
        
        /// <summary>
        /// The x that the Coin is located
        /// </summary>
        public int X
        {
            get { return iX; }
            set { iX = value; }
        }
        
        /// <summary>
        /// The y that the Coin is located
        /// </summary>
        public int Y
        {
            get { return iY; }
            set { iY = value; }
        }
        
        /// <summary>
        /// Property to set if this Coin is active or not
        /// </summary>
        public bool IsActive
        {
            get { return bActive; }
            set { bActive = value; }
        }

        /// <summary>
        /// Gives a reference back to the Coins image box
        /// </summary>
        public Rectangle BoundingBox
        {
            // Inset 4 px from the sprite's top-left and sized 42x40. For example, iX 2000, world
            // 1500 and iY 300 give (504, 304, 42, 40).
            get { return new Rectangle((iX - iRealWorldLocation) + 4, iY + 4, 42, 40); }
        }
        
        /// <summary>
        /// Gets or sets the real world position of this Coin
        /// </summary>
        public int RealWorldPosition
        {
            get { return iRealWorldLocation; }
            set { iRealWorldLocation = value; }
        }

        /// <summary>
        /// Gives a reference back to the Coins Collision Box
        /// </summary>
        public Rectangle CollisionBox
        {
            // Same rectangle as BoundingBox.
            get { return new Rectangle((iX - iRealWorldLocation) + 4, iY + 4, 42, 40); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Constructor to make a new Coin
        /// </summary>
        /// <param name="texture">Texture to use (has to be be animated)</param>
        public Coin(Texture2D texture, int X, int Y, int W, int H, int Frames)
        {
            asSprite = new AnimatedSprite(texture, X, Y, W, H, Frames);
            // Coins animate far more slowly than enemies, whose sprites start at 0.04.
            asSprite.FrameLength = 0.5f;
        }

        /// <summary>
        /// Deactivates the current Coin
        /// </summary>
        public void Deactivate()
        {
            bActive = false;
        }
        
        /// <summary>
        /// Gets the X that you need to draw to the sceen to make it look realtivtly still
        /// </summary>
        /// <returns></returns>
        private int GetDrawX()
        {
            return (iX - iRealWorldLocation);
        }

        public void Generate(int x, int y, int iFuturePosition)
        {
            // Shifts the coin ahead in world space. For example, x 200 and iFuturePosition 1000
            // give iX 1200, which reaches screen X 200 when the scroll reaches 1000.
            iX = x + iFuturePosition;
            iY = y;
            bActive = true;
        }

        /// <summary>
        /// Draws the Coin to the screen
        /// </summary>
        public void Draw(SpriteBatch sb, int iLocation, int iRealLocation)
        {
            iRealWorldLocation = iRealLocation;

            // Deactivates once the coin is more than 1800 px left of the screen origin. This is
            // checked before drawing, so it is not drawn that frame. Update repeats the same test.
            if ((iX - iRealWorldLocation) < -1800)
            {
                bActive = false;
            }
            
            if (bActive)
            {
                asSprite.Draw(sb, GetDrawX(), iY, false);
            }
        }

        /// <summary>
        /// Upadates the Coin
        /// </summary>
        public void Update(GameTime gametime, int iOffset)
        {
            iRealWorldLocation = iOffset;
            asSprite.Update(gametime);
            
            //remove the Coin when pass the player
            if ((iX - iRealWorldLocation) < -1800)
            {
                bActive = false;
            }
        }

        #endregion
    }
}
