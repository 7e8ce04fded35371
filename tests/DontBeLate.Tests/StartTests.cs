using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Dont_Be_Late.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadsEveryAssetDrawsTheSplashAndSGoesToTheTitle()
        {
            // Creating the game runs Initialize and LoadContent, which load all 132 assets.
            using (TestGame game = new TestGame())
            {
                game.Frames(30);
                Assert.Equal("Splash", game.Status);
                // Asset names ignore case: the TNT's sprite must not be the speedometer's dial.
                Assert.NotSame(game.Content.Load<Texture2D>("Textures\\Speedo"), game.Get<Texture2D>("t2dTNT"));
                Color[] pixel = new Color[1];
                game.GraphicsDevice.GetBackBufferData(new Rectangle(100, 100, 1, 1), pixel, 0, 1);
                Assert.NotEqual(Color.Black, pixel[0]);

                game.Press(Keys.S);
                Assert.Equal("TitleScreen", game.Status);
            }
        }
    }
}
