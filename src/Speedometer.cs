using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// A dial with a needle turned across its sweep in proportion to CurrentValue / MaxValue. It
    /// draws with the shared SpriteBatch, so call Draw between Begin and End.
    /// </summary>
    class Speedometer
    {
        private Vector2 position;

        private Texture2D t2dDial;

        private Texture2D t2dNeedle;

        private SpriteBatch spriteBatch;

        private float fScale;

        private float valueCurrent = 0f;

        private float valueMax = 1f;

        private bool enabled = false;

        /// <summary>
        /// The needle sweeps 270 degrees, from -135 at 0 to +135 at MaxValue, 0 being straight up.
        /// </summary>
        private const float fSweep = MathHelper.Pi * 1.5f;

        public float CurrentValue
        {
            get { return valueCurrent; }
            set { valueCurrent = value; }
        }

        public float MaxValue
        {
            get { return valueMax; }
        }

        public Speedometer(Vector2 position, Texture2D textureDial, Texture2D textureNeedle, SpriteBatch spriteBatch, float scale)
        {
            this.position = position;
            t2dDial = textureDial;
            t2dNeedle = textureNeedle;
            this.spriteBatch = spriteBatch;
            fScale = scale;
        }

        public void Enable(bool enabled)
        {
            this.enabled = enabled;
        }

        public void Update(float valueCurrent, float valueMax)
        {
            this.valueCurrent = valueCurrent;
            this.valueMax = valueMax;
        }

        public void Draw()
        {
            if (enabled)
            {
                spriteBatch.Draw(t2dDial, position, null, Color.White, 0f, Vector2.Zero, fScale, SpriteEffects.None, 0f);
                // The needle turns about its bottom centre, set on the dial's centre.
                Vector2 centre = position + new Vector2(t2dDial.Width, t2dDial.Height) * fScale / 2f;
                float fAngle = fSweep * (valueCurrent / valueMax - 0.5f);
                spriteBatch.Draw(t2dNeedle, centre, null, Color.White, fAngle, new Vector2(t2dNeedle.Width / 2f, t2dNeedle.Height), fScale, SpriteEffects.None, 0f);
            }
        }
    }
}
