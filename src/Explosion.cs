using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// Plays its frames once at a world position. Update and Draw take the scroll position of that
    /// world, and the explosion is drawn at its point less that offset.
    /// </summary>
    class Explosion
    {
        private AnimatedSprite asSprite;

        private int iX;

        private int iY;

        private bool bActive = false;

        public bool IsActive
        {
            get { return bActive; }
            set { bActive = value; }
        }

        public Explosion(Texture2D texture, int X, int Y, int W, int H, int Frames)
        {
            asSprite = new AnimatedSprite(texture, X, Y, W, H, Frames);
            asSprite.FrameLength = 0.05f;
        }

        public void Activate(int x, int y)
        {
            iX = x;
            iY = y;
            asSprite.Frame = 0;
            bActive = true;
        }

        public void Update(GameTime gametime, int iOffset)
        {
            int iLastFrame = asSprite.Frame;
            asSprite.Update(gametime);
            // Going back to an earlier frame means the last one has been shown.
            if (asSprite.Frame < iLastFrame)
            {
                bActive = false;
            }
        }

        public void Draw(SpriteBatch sb, int iOffset)
        {
            asSprite.Draw(sb, iX - iOffset, iY, false);
        }
    }
}
