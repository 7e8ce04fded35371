using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// A shot in screen space, fired as a bullet or a missile. The two textures belong to the class,
    /// so one constructor call with them serves every slot.
    /// </summary>
    class Bullet
    {
        private static Texture2D t2dBullet;

        private static Texture2D t2dMissile;

        private int iX;

        private int iY;

        private int iFacing;

        private bool bUseBullets = true;

        private bool bActive = false;

        /// <summary>
        /// Pixels moved each update.
        /// </summary>
        private int iSpeed = 20;

        public bool IsActive
        {
            get { return bActive; }
            set { bActive = value; }
        }

        private Texture2D Texture
        {
            get { return bUseBullets ? t2dBullet : t2dMissile; }
        }

        /// <summary>
        /// The texture's rectangle where the shot is now.
        /// </summary>
        public Rectangle BoundingBox
        {
            get { return new Rectangle(iX, iY, Texture.Width, Texture.Height); }
        }

        public Bullet()
        {
        }

        public Bullet(Texture2D textureBullet, Texture2D textureMissile)
        {
            t2dBullet = textureBullet;
            t2dMissile = textureMissile;
        }

        /// <summary>
        /// Facing 0 moves right, any other facing left.
        /// </summary>
        public void Fire(int x, int y, int facing, bool useBullets)
        {
            iX = x;
            iY = y;
            iFacing = facing;
            bUseBullets = useBullets;
            bActive = true;
        }

        public void Update(GameTime gametime)
        {
            if (iFacing == 0)
            {
                iX += iSpeed;
            }
            else
            {
                iX -= iSpeed;
            }
            // Gone once it is wholly off the 1280-wide screen.
            if (iX > 1280 || iX + Texture.Width < 0)
            {
                bActive = false;
            }
        }

        public void Draw(SpriteBatch sb)
        {
            sb.Draw(Texture, new Vector2(iX, iY), Color.White);
        }
    }
}
