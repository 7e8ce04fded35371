using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// A sprite sheet whose frame 0 is the rectangle (X, Y, W, H) and whose other frames follow
    /// side by side to the right.
    /// </summary>
    class AnimatedSprite
    {
        private Texture2D t2dTexture;

        private Rectangle[] rectFrames;

        private int iFrame = 0;

        private float fFrameLength = 0.2f;

        private float fFrameTimer = 0f;

        private bool bAnimating = true;

        private Color cTint = Color.White;

        public int Frame
        {
            get { return iFrame; }
            set { iFrame = value; }
        }

        /// <summary>
        /// Seconds each frame shows.
        /// </summary>
        public float FrameLength
        {
            get { return fFrameLength; }
            set { fFrameLength = value; }
        }

        public bool IsAnimating
        {
            get { return bAnimating; }
            set { bAnimating = value; }
        }

        public Color Tint
        {
            get { return cTint; }
            set { cTint = value; }
        }

        public AnimatedSprite(Texture2D texture, int X, int Y, int W, int H, int Frames)
        {
            t2dTexture = texture;
            rectFrames = new Rectangle[Frames];
            for (int i = 0; i < Frames; i++)
            {
                rectFrames[i] = new Rectangle(X + (W * i), Y, W, H);
            }
        }

        /// <summary>
        /// While animating, moves on one frame each time FrameLength has passed, back to 0 after the
        /// last.
        /// </summary>
        public void Update(GameTime gametime)
        {
            if (bAnimating)
            {
                fFrameTimer += (float)gametime.ElapsedGameTime.TotalSeconds;
                if (fFrameTimer > fFrameLength)
                {
                    fFrameTimer = 0f;
                    iFrame = (iFrame + 1) % rectFrames.Length;
                }
            }
        }

        /// <summary>
        /// Draws the current frame at (x, y). bNeedBeginEnd wraps the draw in its own Begin/End.
        /// </summary>
        public void Draw(SpriteBatch sb, int x, int y, bool bNeedBeginEnd)
        {
            if (bNeedBeginEnd)
            {
                sb.Begin();
            }
            sb.Draw(t2dTexture, new Rectangle(x, y, rectFrames[iFrame].Width, rectFrames[iFrame].Height), rectFrames[iFrame], cTint);
            if (bNeedBeginEnd)
            {
                sb.End();
            }
        }
    }
}
