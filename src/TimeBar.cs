using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// Draws a translucent bar in three layers: a background, an inner track and a fill sized by
    /// CurrentValue / MaxValue.
    /// </summary>
    class TimeBar
    {
        #region Variables
        private SpriteBatch spriteBatch;
        private GraphicsDevice graphicsDevice;
        private Vector2 position;
        private Vector2 dimension;
        private float valueMax;
        private float valueCurrent;
        private bool enabled;
        // One 1x1 texture for the background and track and one for the fill, made once.
        private Texture2D backBox;
        private Texture2D barBox;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the value that indicates the current value of the bar.
        /// </summary>
        public float CurrentValue
        {
            get { return valueCurrent; }
            set { valueCurrent = value; }
        }

        /// <summary>
        /// Gets or sets the value that indicates the maximum value that can be achieved with the bar.
        /// </summary>
        public float MaxValue
        {
            get { return valueMax; }
            set { valueMax = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new TimeBar object.
        /// </summary>
        /// <param name="position">Indicates the position of the TopLeft corner of the bar.</param>
        /// <param name="dimension">Indicates the width and height of the bar in pixels.</param>
        /// <param name="valueMax">Indicates the maximum value that can be achieved with the bar.</param>
        /// <param name="spriteBatch">The SpriteBatch object to render content with.</param>
        /// <param name="graphicsDevice">The GraphicsDeviec object required to render graphics.</param>
        public TimeBar(Vector2 position, Vector2 dimension, float valueMax, 
            SpriteBatch spriteBatch, GraphicsDevice graphicsDevice)
        {
            this.position = position;
            this.dimension = dimension;
            this.valueMax = valueMax;
            this.spriteBatch = spriteBatch;
            this.graphicsDevice = graphicsDevice;
            this.enabled = true;
            backBox = new Texture2D(graphicsDevice, 1, 1);
            backBox.SetData(new Color[] { new Color(0, 0, 0, 128) });
            barBox = new Texture2D(graphicsDevice, 1, 1);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Enables the bar to be rendered.
        /// </summary>
        /// <param name="enabled">A value indicating if the bar should be rendered when Draw() is called.</param>
        public void enable(bool enabled)
        {
            this.enabled = enabled;
        }

        /// <summary>
        /// Updates the bar with a new value.
        /// </summary>
        /// <param name="valueCurrent"></param>
        public void update(float valueCurrent)
        {
            this.valueCurrent = valueCurrent;
        }

        /// <summary>
        /// Draws the bar to the display, if it has been enabled.
        /// </summary>
        public void Draw(bool horizontal)
        {
            if (horizontal)
            {
                if (enabled)
                {
                    // Float division, so a MaxValue of 0 does not throw. The result is not clamped
                    // to 0..1.
                    var percentage = valueCurrent / valueMax;
                    Color backColor = new Color(0, 0, 0, 128);
                    Color barColor = new Color(0, 128, 0, 128);
                    if (percentage > 0.8) // turn yellow when more than 80%
                    {
                        barColor = new Color(128, 128, 0, 128);
                    }
                    Rectangle barRectangle = new Rectangle();
                    barRectangle.Width = (int)dimension.X;
                    barRectangle.Height = (int)dimension.Y;
                    barRectangle.X = (int)position.X;
                    barRectangle.Y = (int)position.Y;
                    Texture2D box;
                    box = backBox;
                    // The track is drawn over the background in the same half-transparent black,
                    // so it comes out darker.
                    spriteBatch.Draw(box, barRectangle, backColor);
                    // The track is inset 2.5% on each side and 15% top and bottom. For example, a
                    // 200x20 bar at (10, 10) gives a 190x14 track at (15, 13).
                    barRectangle.Width = (int)(dimension.X * 0.95);
                    barRectangle.Height = (int)(dimension.Y * 0.7);
                    barRectangle.X = (int)position.X + (int)(dimension.X * 0.025);
                    barRectangle.Y = (int)position.Y + (int)(dimension.Y * 0.15);
                    spriteBatch.Draw(box, barRectangle, backColor);
                    // The fill starts at the track's left edge. For example, 95% of 200 at 0.5
                    // gives a width of 95.
                    barRectangle.Width = (int)(dimension.X * 0.95 * percentage);
                    barRectangle.Height = (int)(dimension.Y * 0.7);
                    barRectangle.X = (int)position.X + (int)(dimension.X * 0.025);
                    barRectangle.Y = (int)position.Y + (int)(dimension.Y * 0.15);
                    // The fill has its own 1x1 texture, set to the bar colour.
                    box = barBox;
                    box.SetData(new Color[] { barColor });
                    spriteBatch.Draw(box, barRectangle, barColor);
                }
            }
            else
            {
                if (enabled) //vertical alignment
                {
                    var percentage = valueCurrent / valueMax;
                    Color backColor = new Color(0, 0, 0, 128);
                    Color barColor = new Color(0, 128, 0, 1);
                    // Applied after the green default, and the red test follows, so below 20% ends
                    // red.
                    if (percentage < 0.5) // turn yellow when less than 50%
                    {
                        barColor = new Color(128, 128, 0, 1);
                    }
                    if (percentage < 0.2) // turn red when less than 20%
                    {
                        barColor = new Color(128, 0, 0, 1);
                    }
                    Rectangle barRectangle = new Rectangle();
                    barRectangle.Width = (int)dimension.X;
                    barRectangle.Height = (int)dimension.Y;
                    barRectangle.X = (int)position.X;
                    barRectangle.Y = (int)position.Y;
                    Texture2D box;
                    box = backBox;
                    spriteBatch.Draw(box, barRectangle, backColor);
                    // The track is inset 15% on each side and 2.5% top and bottom.
                    barRectangle.Width = (int)(dimension.X * 0.7);
                    barRectangle.Height = (int)(dimension.Y * 0.95);
                    barRectangle.X = (int)position.X + (int)(dimension.X * 0.15);
                    barRectangle.Y = (int)position.Y + (int)(dimension.Y * 0.025);
                    spriteBatch.Draw(box, barRectangle, backColor);
                    barRectangle.Width = (int)(dimension.X * 0.7);
                    barRectangle.Height = (int)(dimension.Y * 0.95 * percentage);
                    barRectangle.X = (int)position.X + (int)(dimension.X * 0.15);
                    barRectangle.Y = (int)position.Y + (int)(dimension.Y * 0.025);
                    // The fill grows upward from the track's bottom. For example, height 200 gives
                    // a 190 track, and at 25% the fill is 47 high and moved down 143.
                    barRectangle.Y = barRectangle.Y + ((int)(dimension.Y * 0.95) - barRectangle.Height);
                    box = barBox;
                    box.SetData(new Color[] { barColor });
                    spriteBatch.Draw(box, barRectangle, barColor);
                }
            }

        }
        #endregion
    }
}
