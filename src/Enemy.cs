using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// Enemy X is in world space and drawn at iX minus iRealWorldLocation. Y stays between
    /// iPlayAreaTop and iPlayAreaBottom.
    /// </summary>
    class Enemy
    {
        #region Varibles / Properties / Enums / etc

        private AnimatedSprite asSprite;
        private AnimatedSprite asSpeedTrap;
        private AnimatedSprite asHealth;
        
        private int iRealWorldLocation;
        private int iX;
        private int iY = -100;
        private int iFacing;
        private int iCarWidth = 100;
        private int iCarHeight = 100;
        private int iBackgroundOffset;
        private static System.Random rndGen = new Random();
        
        private Vector2 v2motion = new Vector2(0, 0);
        private float fSpeed = 1f;
        private float fEnemyMoveCount; //Counter 
        /// <summary>
        /// Movement applies only once accumulated frame time exceeds this. At 60 fps (about 0.0167
        /// s a frame) it moves every frame.
        /// </summary>
        private float fEnemyDelay = 0.01f; //stops mad jittery movments of random
        
        private bool bActive;
        private bool bSpeedTrap;
        private bool bDoneSpeedTrap;

        private Color cTinting = Color.White;
        private bool bHitTintActive = false;
        private float fHitTintCounter = 0;
        private float fHitTintTimerEnd = 0.1f;

        /// <summary>
        /// A value of -1 means no health bar is drawn. HealthGraphic sets it to 100, which turns
        /// the bar on.
        /// </summary>
        private int iHealth = -1;
        public int Health
        {
            get { return iHealth; }
            set
            {
                iHealth = value;
                // Any assignment starts the grey hit flash, even an unchanged value. While a flash
                // is running, further hits do not restart its timer, so it ends 0.1 s after the
                // first hit.
                if (!bHitTintActive)
                {
                    fHitTintCounter = 0;
                    bHitTintActive = true;
                    cTinting = Color.Gray;
                }
            }
        }
        
        /// <summary>
        /// The x that the Enemy is located
        /// </summary>
        public int X
        {
            get { return iX; }
            set { iX = value; }
        }

        /// <summary>
        /// Returns the Enemy height
        /// </summary>
        public int CarHeight
        {
            get { return iCarHeight; }
            set { iCarHeight = value; }
        }

        /// <summary>
        /// Returns the Enemy width
        /// </summary>
        public int CarWidth
        {
            get { return iCarWidth; }
            set { iCarWidth = value; }
        }

        /// <summary>
        /// The y that the Enemy is located
        /// </summary>
        public int Y
        {
            get { return iY; }
            set { iY = value; }
        }

        /// <summary>
        /// The Y value at the top of the play area so it stay within one lane
        /// </summary>
        private static int iPlayAreaTop = 72;

        /// <summary>
        /// The Y value at the bottom of the play area so it stay within one lane
        /// </summary>
        private static int iPlayAreaBottom = 630;

        /// <summary>
        /// Property to set if this Enemy is active or not
        /// </summary>
        public bool IsActive
        {
            get { return bActive; }
            set { bActive = value; }
        }

        /// <summary>
        /// Property to set if this enemy is a speed trap enemy
        /// </summary>
        public bool IsSpeedTrap
        {
            get { return bSpeedTrap; }
            set { bSpeedTrap = value; }
        }

        /// <summary>
        /// Gets if this Speed trap has already been done
        /// </summary>
        public bool DoneSpeedTrap
        {
            get { return bDoneSpeedTrap; }
            set { bDoneSpeedTrap = value; }
        }

        /// <summary>
        /// Gives a reference back to the enemy image box
        /// </summary>
        public Rectangle BoundingBox
        {
            // The left and top edges move in 10 px but the right and bottom stay at the car's
            // edge. For example, W 100 spans screen X+10 to X+100.
            get { return new Rectangle((iX - iRealWorldLocation) + 10, iY + 10, iCarWidth - 10, iCarHeight - 10); }
        }
        
        /// <summary>
        /// Gets or sets the real world position of this enemy
        /// </summary>
        public int RealWorldPosition
        {
            get { return iRealWorldLocation; }
            set { iRealWorldLocation = value; }
        }

        public int Offset
        {
            get { return iBackgroundOffset; }
            set { iBackgroundOffset = value; }
        }

        public float Speed
        {
            get { return fSpeed; }
        }

        public Vector2 Motion
        {
            get { return v2motion; }
            set { v2motion = value; }
        }

        /// <summary>
        /// Gives a reference back to the Enemies Collision Box
        /// </summary>
        public Rectangle CollisionBox
        {
            // Same shape as BoundingBox with a 3 px inset.
            get { return new Rectangle((iX - iRealWorldLocation) + 3, iY + 3, iCarWidth - 3, iCarHeight - 3); }
        }

        /// <summary>
        /// Gives a reference back to the Speed Trap Graphic
        /// </summary>
        public Rectangle SpeedTrapCollisionBox
        {
            // Y 280 and height 380 match where and how tall the speed trap sprite is drawn. The
            // width follows the car, not the 227 px sprite.
            get { return new Rectangle((iX - iRealWorldLocation) + 30, 280, iCarWidth - 3, 380); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Constructor to make a new Enemy
        /// </summary>
        /// <param name="texture">Texture to use (has to be be animated)</param>
        public Enemy(Texture2D texture, int X, int Y, int W, int H, int Frames)
        {
            asSprite = new AnimatedSprite(texture, X, Y, W, H, Frames);
            asSprite.FrameLength = 0.04f;
            iCarWidth = W;
            iCarHeight = H;
            bSpeedTrap = false;
            bDoneSpeedTrap = false;
        }

        public void SpeedTrapGraphic(Texture2D textureSpeedTrap)
        {
            // A single 227x380 frame. Draw always places it at Y 280, whatever the car's Y.
            asSpeedTrap = new AnimatedSprite(textureSpeedTrap, 0, 0, 227, 380, 1);
            bSpeedTrap = true;
        }

        public void HealthGraphic(Texture2D textureHealth)
        {
            // Ten 132x12 frames, not animated. Draw picks the frame from iHealth.
            asHealth = new AnimatedSprite(textureHealth, 0, 0, 132, 12, 10);
            asHealth.IsAnimating = false;
            asHealth.Frame = 0;

            iHealth = 100;
        }

        /// <summary>
        /// Deactivates the current enemy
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
        
        /// <summary>
        /// Returns the screen X location
        /// </summary>
        public int GetScreenX
        {
            get
            {
                return (iX - iRealWorldLocation);
            }
        }

        /// <summary>
        /// Randomizes the X and Y motion
        /// </summary>
        public void RandomizeMovement()
        {
            // Random.Next excludes its upper bound. Facing 0 gives X 30..49, otherwise -50..-31.
            if (iFacing == 0)
            {
                v2motion.X = rndGen.Next(30, 50);
            }
            else
            {
                v2motion.X = rndGen.Next(-50, -30);
            }

            //no more <0 0 0> motion
            if (iY == iPlayAreaTop)
            {
                v2motion.Y = rndGen.Next(30, 50);
            }
            else if (iY == iPlayAreaBottom)
            {
                v2motion.Y = rndGen.Next(-50, -30);
            }
            else
            {
                v2motion.Y = rndGen.Next(-50, 50);
            }
            
            //stop things stalling
            if (v2motion.Y > -10 && v2motion.Y < 0)
            {
                v2motion.Y += -30;
            }

            if (v2motion.Y > -1 && v2motion.Y < 10)
            {
                v2motion.Y += 30;
            }

            // X is always at least 30 in magnitude, so the vector is never zero here. Only the
            // direction is kept, and fSpeed sets the pace.
            v2motion.Normalize();

            // Gives 5, 6 or 7.
            fSpeed = rndGen.Next(5, 8);
        }

        /// <summary>
        /// Generates the enemy based of the parameters
        /// </summary>
        public void Generate(int x, int y, int xAngle, int yAngle, float actualSpeed)
        {
            iX = x;
            iY = y;
            bActive = true;
            v2motion.X = xAngle;
            v2motion.Y = yAngle;
            // Only the direction is kept. For example, (3, 4) becomes (0.6, 0.8).
            v2motion.Normalize();
            fSpeed = actualSpeed;
            bActive = true;
        }

        /// <summary>
        /// Draws the enemy to the screen
        /// </summary>
        public void Draw(SpriteBatch sb, int iLocation, int iFrameRate)
        {
            iRealWorldLocation = iLocation;

            // Same 1800 px cull as in Update, checked before drawing.
            if ((iX - iRealWorldLocation) < -1800)
            {
                bActive = false;
            }
            
            if (bActive)
            {
                //draw the speed trap
                if (bSpeedTrap)
                {
                    // Drawn before the car so the car appears on top.
                    asSpeedTrap.Draw(sb, GetDrawX(), 280, false);
                }

                //get the move speed based upon the speed
                switch (iFrameRate)
                {
                    case 2:
                        asSprite.FrameLength = 0.14f;
                        break;
                    case 3:
                        asSprite.FrameLength = 0.13f;
                        break;
                    case 4:
                        asSprite.FrameLength = 0.12f;
                        break;
                    case 5:
                        asSprite.FrameLength = 0.08f;
                        break;
                    case 6:
                        asSprite.FrameLength = 0.07f;
                        break;
                    case 7:
                        asSprite.FrameLength = 0.05f;
                        break;
                    case 8:
                        asSprite.FrameLength = 0.04f;
                        break;
                    default:
                        asSprite.FrameLength = 0.04f;
                        break;
                }

                // The tint is set before drawing so a hit flash shows this frame.
                asSprite.Tint = cTinting;
                asSprite.Draw(sb, GetDrawX(), iY, false);

                //draw health if on
                if (iHealth > -1)
                {
                    // Each 10 health steps one frame. For example, 75 gives frame 2, and anything
                    // below 10 gives frame 9.
                    if (iHealth >= 90)
                    {
                        asHealth.Frame = 0;
                    }
                    else if (iHealth >= 80)
                    {
                        asHealth.Frame = 1;
                    }
                    else if (iHealth >= 70)
                    {
                        asHealth.Frame = 2;
                    }
                    else if (iHealth >= 60)
                    {
                        asHealth.Frame = 3;
                    }
                    else if (iHealth >= 50)
                    {
                        asHealth.Frame = 4;
                    }
                    else if (iHealth >= 40)
                    {
                        asHealth.Frame = 5;
                    }
                    else if (iHealth >= 30)
                    {
                        asHealth.Frame = 6;
                    }
                    else if (iHealth >= 20)
                    {
                        asHealth.Frame = 7;
                    }
                    else if (iHealth >= 10)
                    {
                        asHealth.Frame = 8;
                    }
                    else if (iHealth >= 5)
                    {
                        asHealth.Frame = 9;
                    }
                    else
                    {
                        asHealth.Frame = 9;
                    }

                    // Centres the 132 px bar over the car, 30 px above it. For example, width 100
                    // gives an X offset of (100 - 132) / 2 = -16.
                    asHealth.Draw(sb, GetDrawX() + ((iCarWidth - 132) / 2), iY - 30, false);
                }
            }
        }

        /// <summary>
        /// Upadates the enemy
        /// </summary>
        public void Update(GameTime gametime, int iOffset, int iPlayerFacing)
        {
            iRealWorldLocation = iOffset;

            //remove the enemy when pass the player
            if ((iX - iRealWorldLocation) < -1800)
            {
                bActive = false;
            }

            //update hit damage tint
            if (bHitTintActive)
            {
                fHitTintCounter += (float)gametime.ElapsedGameTime.TotalSeconds;
                if (fHitTintCounter > fHitTintTimerEnd)
                {
                    bHitTintActive = false;
                    cTinting = Color.White;
                }
            }
            
            iBackgroundOffset = iOffset;
           
            fEnemyMoveCount += (float)gametime.ElapsedGameTime.TotalSeconds;
            
            if(fEnemyMoveCount > fEnemyDelay)
            {
                // Player facing adds 4 to the X speed. Casting to int truncates toward zero. For
                // example, 0.8 * (6 + 4) = 8, and 0.3 * 5 = 1.5 gives 1.
                iX += (int)(v2motion.X * (fSpeed + (iPlayerFacing * 4)));
                iY += (int)(v2motion.Y * fSpeed);

                // Clamps to the edge and reverses Y so the car bounces off the lane limits.
                if (iY < iPlayAreaTop)
                {
                    iY = iPlayAreaTop;
                    v2motion.Y *= -1;
                }

                if (iY > iPlayAreaBottom)
                {
                    iY = iPlayAreaBottom;
                    v2motion.Y *= -1;
                }

                // Reset to zero rather than reduced by the delay, so time beyond the delay is
                // dropped.
                fEnemyMoveCount = 0;
            }

            // Animation advances every call, independent of the move delay.
            asSprite.Update(gametime);
        }

        #endregion
    }
}
