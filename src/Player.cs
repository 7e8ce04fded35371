/*
 * Holds the player's car: its screen position, facing, weapon and bomb stats, and three sprites
 * for the car, a caution light and a shield. Properties clamp upgrade values into fixed ranges and
 * turn them into derived figures such as fire delay and acceleration. ShowCaution, ShowShield and
 * ShowSpawnShield switch overlays on. Update counts shield time and ends the shield, and Draw
 * places the overlays relative to the car.
 */
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Dont_Be_Late
{
    class Player
    {
        private AnimatedSprite asSprite;

        private AnimatedSprite asCautionSprite;

        private AnimatedSprite asShieldSprite;

        /// <summary>
        /// X and Y are screen pixels, not world coordinates; the car is drawn and its box computed
        /// directly from them.
        /// </summary>
        private int iX = 604;

        private int iY = 260; 

        /// <summary>
        /// Facing value used by Draw to choose the shield offset; 0 selects the wider shift.
        /// </summary>
        private int iFacing = 0; 

        /// <summary>
        /// Current scroll speed; setting ScrollRate also changes how fast the car sprite animates.
        /// </summary>
        private int iScrollRate = 4;

        private bool bThrusting = false;

        /// <summary>
        /// Base acceleration, multiplied by the bonus modifier in AccelerationRate.
        /// </summary>
        private int iCarAccelerationRate = 1;

        private int iCarVerticalMoveRate = 5;

        /// <summary>
        /// SpeedChangeCount/Delay and VerticalChangeCount/Delay are exposed as pairs for the caller
        /// to time speed and vertical steps; this class only stores them.
        /// </summary>
        private float fSpeedChangeCount = 0f;

        private float fSpeedChangeDelay = 0.18f;

        private float fVerticalChangeCount = 0f;

        private float fVerticalChangeDelay = 0.01f;

        /// <summary>
        /// Both delay tables are indexed by FireRate, which is clamped to 0..iCarMaxFireRate. Each
        /// table needs iCarMaxFireRate+1 entries (3 here).
        /// </summary>
        private float[] fFireRateDelay = new float[]{0.20f, 0.10f, 0.10f};

        private float[] fMissileFireRateDelay = new float[] {0.20f, 0.15f, 0.10f};

        private int iWeaponLevel = 0;

        private int iWeaponFireRate = 0;

        private int iCarMaxFireRate = 2;

        /// <summary>
        /// Read only through SuperBombDelay.
        /// </summary>
        private float fSuperBombDelayTimer = 2f;

        private int iMaxSuperBombs = 25;

        private int iMaxWeaponLevel = 1;
        
        private int iMaxAccelerationModifier = 5;

        /// <summary>
        /// Starts at 2; SuperBombs clamps writes to 0..25, and Reset keeps at least 1.
        /// </summary>
        private int iSuperBombs = 2;

        private int iAccelerationModifier = 1;

        private int iAmmo = 10;

        private bool bCarBreaking = false;

        private float fCautionCounter = 0f;

        private float fCautionTimerEnd = 3f;

        private bool bShieldActive = false;

        private float fShieldCounter = 0f;

        private float fShieldTimerEnd = 10f;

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

        public int Facing
        {
            get{return iFacing;}
            set{iFacing = value;}
        }

        public int Ammo
        {
            get { return iAmmo; }
            set { iAmmo = value; }
        }

        public bool Thrusting
        {
            get { return bThrusting; }
            set { bThrusting = value; }
        }

        bool bBullet = true;

        public bool UseBullets
        {
            get { return bBullet; }
            set { bBullet = value; }
        }

        public bool CarBreaking
        {
            get { return bCarBreaking; }
            set { bCarBreaking = value; }
        }

        public int BulletDamage
        {
            get { return iBulletDamage; }
            set { iBulletDamage = value; }
        }

        int iBulletDamage = 6;

        public bool ShieldOn
        {
            get { return bShieldActive; }
            set { bShieldActive = value; }
        }

        public int ScrollRate
        {
            get
            {
                return iScrollRate;
            }
            set
            {
                // Faster scrolling shortens the car's frame length. Rates 2 to 4 give 0.08 s, 5
                // gives 0.04 and 6 gives 0.03; every other value, including 0, 1 and anything
                // above 6, gives 0.01.
                switch (value)
                {
                    case 2:
                        asSprite.FrameLength = 0.08f;
                        break;
                    case 3:
                        asSprite.FrameLength = 0.08f;
                        break;
                    case 4:
                        asSprite.FrameLength = 0.08f;
                        break;
                    case 5:
                        asSprite.FrameLength = 0.04f;
                        break;
                    case 6:
                        asSprite.FrameLength = 0.03f;
                        break;
                    case 7:
                        asSprite.FrameLength = 0.01f;
                        break;
                    case 8:
                        asSprite.FrameLength = 0.01f;
                        break;
                    default:
                        asSprite.FrameLength = 0.01f;
                        break;


                }
                iScrollRate = value;
            }
        }

        public int AccelerationRate
        {
            get
            {
                // The modifier is clamped to 1..5 by AccelerationBonus, so with the base rate of 1
                // this returns 1 to 5.
                return iCarAccelerationRate * iAccelerationModifier;
            }
        }
        public int VerticalMovementRate
        {
            get { return iCarVerticalMoveRate; }
            set { iCarVerticalMoveRate = value; }
        }

        public float SpeedChangeCount
        {
            get { return fSpeedChangeCount; }
            set { fSpeedChangeCount = value; }
        }

        public float SpeedChangeDelay
        {
            get { return fSpeedChangeDelay; }
            set { fSpeedChangeDelay = value; }
        }

        public float VerticalChangeCount
        {
            get { return fVerticalChangeCount; }
            set { fVerticalChangeCount = value; }
        }

        public float VerticalChangeDelay
        {
            get { return fVerticalChangeDelay; }
            set { fVerticalChangeDelay = value; }
        }

        public Rectangle BoundingBox
        {
            // Hit box starting 15 pixels right of and below the car's top-left, 185 by 49 pixels.
            get { return new Rectangle(iX + 15, iY + 15, 185, 49); }
        }

        public int SuperBombs
        {
            get
            {
                return iSuperBombs;
            }
            set
            {
                iSuperBombs = MathHelper.Clamp(value, 0, iMaxSuperBombs);
            }
        }

        public int FireRate
        {
            get
            {
                return iWeaponFireRate;
            }
            set
            {
                iWeaponFireRate = MathHelper.Clamp(value, 0, iCarMaxFireRate);
            }
        }

        /// <summary>
        /// Picks the table by weapon type; for example, FireRate 1 gives 0.10 s with bullets and
        /// 0.15 s with missiles.
        /// </summary>
        public float FireDelay
        {
            get 
            {
                if (bBullet)
                {
                    return fFireRateDelay[iWeaponFireRate];
                }
                else
                {
                    return fMissileFireRateDelay[iWeaponFireRate];
                }
            }
        }

        public int WeaponLevel
        {
            get
            {
                return iWeaponLevel;
            }
            set
            {
                iWeaponLevel = MathHelper.Clamp(value, 0, iMaxWeaponLevel);
            }
        }

        public float SuperBombDelay
        {
            get
            {
                return fSuperBombDelayTimer;
            }
        }

        public int AccelerationBonus
        {
            get
            {
                return iAccelerationModifier;
            }
            set
            {
                // The lower bound is 1, not 0, so AccelerationRate never drops to zero.
                iAccelerationModifier = MathHelper.Clamp(value, 1, iMaxAccelerationModifier);
            }

        }

        public Player(Texture2D texture, Texture2D textureCaution, Texture2D textureShield)
        {
            // Car frames are 198 by 64 with 3 frames, while shield frames are 272 by 110, which is
            // why Draw shifts the shield up and left of the car.
            asSprite = new AnimatedSprite(texture, 0, 0, 198, 64, 3);
            asSprite.FrameLength = 0.08f;
            asCautionSprite = new AnimatedSprite(textureCaution, 0, 0, 20, 5, 1);
            asShieldSprite = new AnimatedSprite(textureShield, 0, 0, 272, 110, 2);
            asShieldSprite.IsAnimating = false;
            asShieldSprite.FrameLength = .25f;
        }

        /// <summary>
        /// Restores upgrade and status values to their starting levels, raising super bombs to 1 if
        /// none remain. Ammo, scroll rate, weapon type and position are left as they are.
        /// </summary>
        public void Reset()
        {
            iAccelerationModifier = 1;
            iWeaponFireRate = 0;
            iWeaponLevel = 0;
            iSuperBombs = MathHelper.Max(1, iSuperBombs);
            iFacing = 0;
            bCarBreaking = false;
            bShieldActive = false;
            iBulletDamage = 6;
            iCarVerticalMoveRate = 5;
        }

        /// <summary>
        /// Turns on the caution light. It stays drawn until CarBreaking is set false or Reset runs,
        /// since Update here never clears it.
        /// </summary>
        public void ShowCaution()
        {
            fCautionCounter = 0f;
            bCarBreaking = true;
        }

        /// <summary>
        /// Gives a 10-second shield that shows frame 0 still for the first 7 seconds and animates
        /// for the last 3.
        /// </summary>
        public void ShowShield()
        {
            fShieldCounter = 0f;
            bShieldActive = true;
            asShieldSprite.Frame = 0;
            asShieldSprite.IsAnimating = false;
            fShieldTimerEnd = 10f;
        }

        /// <summary>
        /// Same as ShowShield but lasting 3 seconds. Since the animation starts at end time minus
        /// 3, here it animates from the first Update.
        /// </summary>
        public void ShowSpawnShield()
        {
            fShieldCounter = 0f;
            bShieldActive = true;
            asShieldSprite.Frame = 0;
            asShieldSprite.IsAnimating = false;
            fShieldTimerEnd = 3f;
        }

        public void Draw(SpriteBatch sb)
        {
            asSprite.Draw(sb, iX, iY, false);
            if (bCarBreaking)
            {
                asCautionSprite.Draw(sb, iX + 3, iY + 26, false);
            }
            if (bShieldActive)
            {
                if (iFacing == 0)
                {
                    asShieldSprite.Draw(sb, iX - 40, iY - 20, false);
                }
                else
                {
                    asShieldSprite.Draw(sb, iX - 15, iY - 15, false);
                }
            }
        }

        public void Update(GameTime gametime)
        {
            // The car sprite animates every frame; the shield sprite only advances while the
            // shield is on.
            asSprite.Update(gametime);
            float seconds = (float)gametime.ElapsedGameTime.TotalSeconds;
            if (bShieldActive)
            {
                fShieldCounter += seconds;
                asShieldSprite.Update(gametime);
                // When the shield expires the frame is left where it stopped. ShowShield and
                // ShowSpawnShield put it back to frame 0.
                if (fShieldCounter > fShieldTimerEnd)
                {
                    bShieldActive = false;
                    asShieldSprite.IsAnimating = false;
                }
                else if (fShieldCounter > (fShieldTimerEnd - 3f))
                {
                    asShieldSprite.IsAnimating = true;
                }
            }
        }
    }
}
