/*
 * Moves a falling parachute sprite through world space in a fixed direction. Generate sets its
 * start point, normalizes the given angle pair into a unit direction, stores the speed and picks
 * one of two still frames. Update steps the position at most once per frame after a short delay.
 * It deactivates the parachute when it drops below y 720 or falls more than 1800 pixels behind the
 * scroll. Draw renders it at world x minus scroll.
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
    class Parachute
    {
        private AnimatedSprite asSprite;

        private int iY = -100;

        private int iRealWorldLocation;

        private int iX;

        private int iBackgroundOffset;

        private Vector2 v2motion = new Vector2(0,0);

        /// <summary>
        /// Pixels per step along the unit direction; Update adds four times the player facing value
        /// to the horizontal part only.
        /// </summary>
        private float fSpeed = 1f;

        private float fEnemyMoveCount = 0f;

        /// <summary>
        /// Minimum seconds between steps. The counter is zeroed after each step, so a long frame
        /// still produces only one step.
        /// </summary>
        private float fEnemyDelay = 0.01f;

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
            get {
                // BoundingBox and CollisionBox give the same 61 by 61 square, offset 30 across and
                // 103 down from the sprite's top-left.
                return new Rectangle((iX - iRealWorldLocation) + 30, iY + 103, 61, 61); }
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

        public int Offset
        {
            get
            {
                return iBackgroundOffset;
            }
            set
            {
                iBackgroundOffset = value;
            }
        }

        public float Speed
        {
            get
            {
                return fSpeed;
            }
        }

        public Vector2 Motion
        {
            get { return v2motion; }
            set { v2motion = value; }
        }

        public Rectangle CollisionBox
        {
            get { 
                return new Rectangle((iX - iRealWorldLocation) + 30, iY + 103 , 61, 61);
            }
        }

        private static Random rndGen = new Random();

        public Parachute(Texture2D texture, int X, int Y, int W, int H, int Frames)
        {
            asSprite = new AnimatedSprite(texture, X, Y, W, H, Frames);
            asSprite.FrameLength = 0.15f;
            // The sprite is kept still so the frame chosen in Generate stays on show.
            asSprite.IsAnimating = false;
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

        public void Generate(int x, int y, int xAngle, int yAngle, float actualSpeed)
        {
            
            iX = x;
            iY = y;
            bActive = true;
            v2motion.X = xAngle;
            v2motion.Y = yAngle;
            v2motion.Normalize();
            fSpeed = actualSpeed;
            // The upper bound is exclusive, so the frame is 0 or 1.
            int frame = rndGen.Next(0,2);
            asSprite.Frame = frame;
            bActive = true;
        }

        
        public void Draw(SpriteBatch sb, int iLocation)
        {
            iRealWorldLocation = iLocation;
            if ((iX - iRealWorldLocation) < -1800)
            {
                bActive = false;
            }
            if (bActive)
            {
                asSprite.Draw(sb, GetDrawX(), iY, false);
            }
        }

        public void Update(GameTime gametime, int iOffset, int iPlayerFacing)
        {
            iRealWorldLocation = iOffset;
            
            if ((iX - iRealWorldLocation) < -1800)
            {
                bActive = false;
            }
            iBackgroundOffset = iOffset;
            fEnemyMoveCount += (float)gametime.ElapsedGameTime.TotalSeconds;
            if (fEnemyMoveCount > fEnemyDelay)
            {
                // Movement is cast to whole pixels on each step. Example: angles (-1, 1) normalize
                // to about (-0.707, 0.707); with speed 2 and facing 1, x moves by (int)(-0.707 *
                // 6) = -4 and y by (int)1.41 = 1.
                iX += (int)(v2motion.X * (fSpeed + (iPlayerFacing*4)));
                iY += (int)(v2motion.Y * fSpeed );
                if (iY > 720)
                {
                    bActive = false;
                }
                fEnemyMoveCount = 0;
            }
            asSprite.Update(gametime);
        }
    }
}
