using System;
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
    /// <summary>
    /// Draws a string over a half-transparent black box sized to the text. Nothing is drawn until
    /// Enable(true) is called.
    /// </summary>
    class ShadowText
    {
        SpriteBatch spriteBatch;
        SpriteFont spriteFont;
        GraphicsDevice graphicsDevice;
        Vector2 position;
        string textValue = "";
        string textLabel;
        Color textColor;
        Texture2D shadowTexture;

        bool enabled;

        public ShadowText(Vector2 position, SpriteBatch spriteBatch, SpriteFont spriteFont, GraphicsDevice graphicsDevice)
        {
            textValue = "";

            this.position = position;
            this.spriteBatch = spriteBatch;
            this.spriteFont = spriteFont;
            this.graphicsDevice = graphicsDevice;
        }

        public void Enable(bool enabled)
        {
            this.enabled = enabled;
        }

        /// <summary>
        /// The text must not be null, because Draw measures it. Until the first call the colour is
        /// the default Color, which is fully transparent.
        /// </summary>
        public void Update(string textValue, Color textColor)
        {
            this.textValue = textValue;
            this.textColor = textColor;
        }

        /// <summary>
        /// Uses the shared SpriteBatch, so call it between spriteBatch.Begin and End.
        /// </summary>
        public void Draw()
        {
            if (enabled)
            {
                Color shadowColor = new Color(0, 0, 0, 127);
                // Calculate the Backgrounds Dimensions based on String Size
                Vector2 TextDimensions = spriteFont.MeasureString(textValue);
                float Width = TextDimensions.X;
                float Height = TextDimensions.Y;
                Rectangle Position = new Rectangle();

                // Modify the following two lines in case you want to
                // change the spacing of the Rectangle's sides from the Text
                Position.Width = (int)Width + 10;
                // The box is 10 px wider and 1 px taller than the text, shifted 5 px left and 1 px
                // up. For example, text measuring 100x20 at (50,30) gives a box at (45,29) of size
                // 110x21.
                Position.Height = (int)Height + 1;

                // Adjust the Rectangle's position relative to the Text String
                Position.X = (int)position.X - 5;
                Position.Y = (int)position.Y - 1;

                // Draw the Rectangle on the screen, using a 1x1 texture
                // filled with the translucent shadow colour
                if (shadowTexture == null)
                {
                    // Created once on the first enabled Draw and reused afterwards.
                    shadowTexture = new Texture2D(graphicsDevice, 1, 1);
                    shadowTexture.SetData(new[] { shadowColor });
                }

                spriteBatch.Draw(shadowTexture, Position, shadowColor);

                // Draw the text itself over the new String Background
                spriteBatch.DrawString(spriteFont, textValue, position, textColor);
            }
        }
    }
}
