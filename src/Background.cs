/*
 * Draws a horizontally scrolling backdrop made of one background texture, up to five optional
 * layers and an optional front layer, each of which wraps around without a seam. The constructor
 * loads the background. Each LoadLayerN or LoadFrontLayer call loads one extra texture, records
 * its size and vertical position, and marks it used. The caller moves each texture by setting its
 * offset property, which wraps the value into the texture's width. Draw and DrawFrontLayer then
 * place one or two copies of each texture to fill the 1280-pixel viewport. DoSuperBomb and Update
 * share a short gray tint that Draw applies to every texture except the front layer.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Dont_Be_Late
{
    class Background
    {
        /// <summary>
        /// Color passed to every Draw call inside Draw. White leaves textures unchanged;
        /// DoSuperBomb swaps in Gray until Update restores it.
        /// </summary>
        private Color cTinting = Color.White;

        private Color cNatural = Color.LightCyan;

        private Texture2D t2dBackground;
        private Texture2D t2dLayer1;
        private Texture2D t2dLayer2;
        private Texture2D t2dLayer3;
        private Texture2D t2dLayer4;
        private Texture2D t2dLayer5;
        private Texture2D t2dFrontLayer;

        /// <summary>
        /// Horizontal scroll positions in pixels, kept by the offset setters between 0 and the
        /// texture's width. Each texture is drawn starting at x = -offset.
        /// </summary>
        private int iBackgroundOffset;
        private int iLayer1Offset;
        /// <summary>
        /// Ypos values are the screen y at which each layer's strip is drawn, supplied by its Load
        /// method.
        /// </summary>
        private int iLayer1Ypos;
        /// <summary>
        /// Used flags are 1 once the matching Load method has run and 0 otherwise. Draw and
        /// DrawFrontLayer skip a layer whose flag is 0, so its texture is never touched while
        /// unloaded.
        /// </summary>
        private int iLayer1Used;
        private int iLayer2Offset;
        private int iLayer2Ypos;
        private int iLayer2Used;
        private int iLayer3Offset;
        private int iLayer3Ypos;
        private int iLayer3Used;
        private int iLayer4Offset;
        private int iLayer4Ypos;
        private int iLayer4Used;
        private int iLayer5Offset;
        private int iLayer5Ypos;   
        private int iLayer5Used;   
        private int iFrontLayerOffset;
        private int iFrontLayerYpos;
        private int iFrontLayerUsed;

        private bool bSuperBombActive = false;

        /// <summary>
        /// Seconds since the last DoSuperBomb; once this passes fBombTimerEnd (0.2 s), Update
        /// clears the tint.
        /// </summary>
        private float fBombCounter = 0f;

        private float fBombTimerEnd = .2f;

        /// <summary>
        /// Starts a gray flash that applies from the next Draw and lasts about 0.2 s of game time,
        /// as measured by Update. Calling it again while the flash is active restarts the count
        /// from zero.
        /// </summary>
        public void DoSuperBomb()
        {
            bSuperBombActive = true;
            fBombCounter = 0f;

            cTinting = Color.Gray;

        }

        public int Layer1Offset
        {
            get 
            { 
                return iLayer1Offset; 
            }
            set 
            { 
                // Wraps the new value with a single add or subtract of the layer width, so it
                // lands in 0..width only when the value is less than one width out of range.
                // Example with width 1800: setting 1805 stores 5, and setting -3 stores 1797.
                iLayer1Offset = value;
                if (iLayer1Offset < 0)
                {
                    iLayer1Offset += iLayer1Width;
                }
                if (iLayer1Offset > iLayer1Width)
                {
                    iLayer1Offset = iLayer1Offset - iLayer1Width;
                }
            }
        }
        /// <summary>
        /// Layer2Offset through FrontLayerOffset repeat this wrap, each against its own texture
        /// width.
        /// </summary>
        public int Layer2Offset
        {
            get
            {
                return iLayer2Offset;
            }
            set
            {
                iLayer2Offset = value;
                if (iLayer2Offset < 0)
                {
                    iLayer2Offset += iLayer2Width;
                }
                if (iLayer2Offset > iLayer2Width)
                {
                    iLayer2Offset = iLayer2Offset - iLayer2Width;
                }
            }
        }

        public int Layer3Offset
        {
            get
            {
                return iLayer3Offset;
            }
            set
            {
                iLayer3Offset = value;
                if (iLayer3Offset < 0)
                {
                    iLayer3Offset += iLayer3Width;
                }
                if (iLayer3Offset > iLayer3Width)
                {
                    iLayer3Offset = iLayer3Offset - iLayer3Width;
                }
            }
        }

        public int Layer4Offset
        {
            get
            {
                return iLayer4Offset;
            }
            set
            {
                iLayer4Offset = value;
                if (iLayer4Offset < 0)
                {
                    iLayer4Offset += iLayer4Width;
                }
                if (iLayer4Offset > iLayer4Width)
                {
                    iLayer4Offset = iLayer4Offset - iLayer4Width;
                }
            }
        }

        public int Layer5Offset
        {
            get
            {
                return iLayer5Offset;
            }
            set
            {
                iLayer5Offset = value;
                if (iLayer5Offset < 0)
                {
                    iLayer5Offset += iLayer5Width;
                }
                if (iLayer5Offset > iLayer5Width)
                {
                    iLayer5Offset = iLayer5Offset- iLayer5Width;
                }
            }
        }

        public int FrontLayerOffset
        {
            get
            {
                return iFrontLayerOffset;
            }
            set
            {
                iFrontLayerOffset = value;
                if (iFrontLayerOffset < 0)
                {
                    iFrontLayerOffset += iFrontLayerWidth;
                }
                if (iFrontLayerOffset > iFrontLayerWidth)
                {
                    iFrontLayerOffset = iFrontLayerOffset - iFrontLayerWidth;
                }
            }
        }

        /// <summary>
        /// Same wrap as the layer offsets, against the background texture width, which the
        /// constructor takes from the loaded texture.
        /// </summary>
        public int BackgroundOffset
        {
            get
            {
                return iBackgroundOffset;
            }
            set
            {
                iBackgroundOffset = value;
                if (iBackgroundOffset < 0)
                {
                    iBackgroundOffset += iBackgroundWidth;
                }
                if (iBackgroundOffset > iBackgroundWidth)
                {
                    iBackgroundOffset = iBackgroundOffset - iBackgroundWidth;
                }
            }
        }

        /// <summary>
        /// Viewport size used when placing copies: a second copy is needed once the offset exceeds
        /// width minus 1280, and the background is stretched to 720 pixels high. The width and
        /// height values below are defaults that each Load call replaces with the real texture
        /// size.
        /// </summary>
        private int iViewportWidth = 1280;
        private int iViewportHeight = 720;
        private int iBackgroundWidth = 1800;
        private int iBackgroundHeight = 720;
        private int iLayer1Width = 1800;
        private int iLayer1Height = 185;
        private int iLayer2Width = 1800;
        private int iLayer2Height = 185;
        private int iLayer3Width = 1800;
        private int iLayer3Height = 185;
        private int iLayer4Width = 1800;
        private int iLayer4Height = 185;
        private int iLayer5Width = 1800;
        private int iLayer5Height = 185;
        private int iFrontLayerWidth = 1800;
        private int iFrontLayerHeight = 185;

        /// <summary>
        /// Loads the required background texture and takes its size. The height is stored, but Draw
        /// stretches the background to the viewport height instead.
        /// </summary>
        public Background(ContentManager content, string sBackground)
        {
            t2dBackground = content.Load<Texture2D>(sBackground);
            iBackgroundWidth = t2dBackground.Width;
            iBackgroundHeight = t2dBackground.Height;
        }

        /// <summary>
        /// Loads layer 1, takes its width for wrapping and its height for drawing, and places it at
        /// row yPos. LoadLayer2 to LoadLayer5 and LoadFrontLayer work the same way on their own
        /// fields. Calling one again replaces that layer's texture.
        /// </summary>
        public void LoadLayer1(ContentManager content, string sLayer, int yPos)
        {
            t2dLayer1 = content.Load<Texture2D>(sLayer);
            iLayer1Width = t2dLayer1.Width;
            iLayer1Height = t2dLayer1.Height;
            iLayer1Used = 1;
            iLayer1Ypos = yPos;
        }


        public void LoadLayer2(ContentManager content, string sLayer, int yPos)
        {
            t2dLayer2 = content.Load<Texture2D>(sLayer);
            iLayer2Width = t2dLayer2.Width;
            iLayer2Height = t2dLayer2.Height;
            iLayer2Used = 1;
            iLayer2Ypos = yPos;
        }


        public void LoadLayer3(ContentManager content, string sLayer, int yPos)
        {
            t2dLayer3 = content.Load<Texture2D>(sLayer);
            iLayer3Width = t2dLayer3.Width;
            iLayer3Height = t2dLayer3.Height;
            iLayer3Used = 1;
            iLayer3Ypos = yPos;
        }
       
        public void LoadLayer4(ContentManager content, string sLayer, int yPos)
        {
            t2dLayer4 = content.Load<Texture2D>(sLayer);
            iLayer4Width = t2dLayer4.Width;
            iLayer4Height = t2dLayer4.Height;
            iLayer4Used = 1;
            iLayer4Ypos = yPos;
        }
        public void LoadLayer5(ContentManager content, string sLayer, int yPos)
        {
            t2dLayer5 = content.Load<Texture2D>(sLayer);
            iLayer5Width = t2dLayer5.Width;
            iLayer5Height = t2dLayer5.Height;
            iLayer5Used = 1;
            iLayer5Ypos = yPos;
        }


        public void LoadFrontLayer(ContentManager content, string sLayer, int yPos)
        {
            t2dFrontLayer = content.Load<Texture2D>(sLayer);
            iFrontLayerWidth = t2dFrontLayer.Width;
            iFrontLayerHeight = t2dFrontLayer.Height;
            iFrontLayerUsed = 1;
            iFrontLayerYpos = yPos;
        }

        /// <summary>
        /// Draws the front layer on its own and always with Color.White, so the super bomb tint
        /// never reaches it. Because it is not part of Draw, it appears only when the caller
        /// invokes it separately.
        /// </summary>
        public void DrawFrontLayer(SpriteBatch spriteBatch)
        {
            if (iFrontLayerUsed == 1)
            {
                spriteBatch.Draw(t2dFrontLayer, new Rectangle(-1 * iFrontLayerOffset, iFrontLayerYpos, iFrontLayerWidth, iFrontLayerHeight), Color.White);

                // The second copy fills the gap at the right edge. With width 1800 and offset 700,
                // the first copy spans x -700 to 1100, and the second starts at 1100 and reaches
                // past 1280.
                if (iFrontLayerOffset > (iFrontLayerWidth - iViewportWidth))
                {
                    spriteBatch.Draw(t2dFrontLayer, new Rectangle(-1 * iFrontLayerOffset + iFrontLayerWidth, iFrontLayerYpos, iFrontLayerWidth, iFrontLayerHeight), Color.White);
                }
            }
        }

        /// <summary>
        /// Advances the tint timer by the frame's elapsed seconds. Nothing else in the backdrop
        /// moves here, since offsets are set from outside.
        /// </summary>
        public void Update(GameTime gametime)
        {
            float seconds = (float)gametime.ElapsedGameTime.TotalSeconds;
            if (bSuperBombActive)
            {
                fBombCounter += seconds;
                if (fBombCounter > fBombTimerEnd)
                {
                    bSuperBombActive = false;
                    cTinting = Color.White;
                }
            }
        }

        /// <summary>
        /// Draws the background first, then layers 5 down to 1, all with the current tint.
        /// Submitted in that order, layer 1 ends up over the others when the batch draws in call
        /// order.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(t2dBackground, new Rectangle(-1*iBackgroundOffset, 0, iBackgroundWidth, iViewportHeight), cTinting);

            // Same two-copy rule as for the layers: with the default 1800 width, a second copy is
            // drawn once the offset passes 520.
            if (iBackgroundOffset > (iBackgroundWidth - iViewportWidth))
            {
                spriteBatch.Draw(t2dBackground, new Rectangle((-1 * iBackgroundOffset) + iBackgroundWidth, 0, iBackgroundWidth, iViewportHeight), cTinting);
            }

            if (iLayer5Used == 1)
            {
                spriteBatch.Draw(t2dLayer5, new Rectangle(-1 * iLayer5Offset, iLayer5Ypos, iLayer5Width, iLayer5Height), cTinting);
                if (iLayer5Offset > (iLayer5Width - iViewportWidth))
                {
                    spriteBatch.Draw(t2dLayer5, new Rectangle(-1 * iLayer5Offset + iLayer5Width, iLayer5Ypos, iLayer5Width, iLayer5Height), cTinting);
                }
            }
            if (iLayer4Used == 1)
            {
                spriteBatch.Draw(t2dLayer4, new Rectangle(-1 * iLayer4Offset, iLayer4Ypos, iLayer4Width, iLayer4Height), cTinting);
                if (iLayer4Offset > (iLayer4Width - iViewportWidth))
                {
                    spriteBatch.Draw(t2dLayer4, new Rectangle(-1 * iLayer4Offset + iLayer4Width, iLayer4Ypos, iLayer4Width, iLayer4Height), cTinting);
                }
            }
            if (iLayer3Used == 1)
            {
                spriteBatch.Draw(t2dLayer3, new Rectangle(-1 * iLayer3Offset, iLayer3Ypos, iLayer3Width, iLayer3Height), cTinting);
                if (iLayer3Offset > (iLayer3Width - iViewportWidth))
                {
                    spriteBatch.Draw(t2dLayer3, new Rectangle(-1 * iLayer3Offset + iLayer3Width, iLayer3Ypos, iLayer3Width, iLayer3Height), cTinting);
                }
            }
            if (iLayer2Used == 1)
            {
                spriteBatch.Draw(t2dLayer2, new Rectangle(-1 * iLayer2Offset, iLayer2Ypos, iLayer2Width, iLayer2Height), cTinting);
                if (iLayer2Offset > (iLayer2Width - iViewportWidth))
                {
                    spriteBatch.Draw(t2dLayer2, new Rectangle(-1 * iLayer2Offset + iLayer2Width, iLayer2Ypos, iLayer2Width, iLayer2Height), cTinting);
                }
            }
            if (iLayer1Used == 1)
            {
                spriteBatch.Draw(t2dLayer1, new Rectangle(-1 * iLayer1Offset, iLayer1Ypos, iLayer1Width, iLayer1Height), cTinting);
                if (iLayer1Offset > (iLayer1Width - iViewportWidth))
                {
                    spriteBatch.Draw(t2dLayer1, new Rectangle(-1 * iLayer1Offset + iLayer1Width, iLayer1Ypos, iLayer1Width, iLayer1Height), cTinting);
                }
            }
        }
    }
}
