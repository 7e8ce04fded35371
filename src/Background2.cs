using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// The backdrop of Background with a row of roadside screens over it. Each level lines the
    /// screens up in an order, and the row scrolls by BackgroundRealWorldPos, in the same units as
    /// GetCurrentLength.
    /// </summary>
    class Background2 : Background
    {
        /// <summary>
        /// Loaded in TopScreens order, so a screen's index is its TopScreens id.
        /// </summary>
        private List<Texture2D> t2dScreens = new List<Texture2D>();

        private List<int> iScreenOrder = new List<int>();

        private int iRealWorldPos = 0;

        private int iCarsRealWorldPos = 0;

        /// <summary>
        /// How far the roadside screens have scrolled. Only MoveTopLayer moves it.
        /// </summary>
        public int BackgroundRealWorldPos
        {
            get { return iRealWorldPos; }
        }

        /// <summary>
        /// The traffic's own world position.
        /// </summary>
        public int BackgroundCarsRealWorldPos
        {
            get { return iCarsRealWorldPos; }
            set { iCarsRealWorldPos = value; }
        }

        public Background2(ContentManager content, string sBackground)
            : base(content, sBackground)
        {
        }

        public void LoadaLayer(ContentManager content, string sLayer)
        {
            t2dScreens.Add(content.Load<Texture2D>(sLayer));
        }

        /// <summary>
        /// Mode 1 starts a new layout at position 0 with this screen; 0 appends a screen and 2
        /// appends the closing one.
        /// </summary>
        public void LoadaScreenOrder(int iScreen, int iMode)
        {
            if (iMode == 1)
            {
                iScreenOrder.Clear();
                iRealWorldPos = 0;
            }
            iScreenOrder.Add(iScreen);
        }

        /// <summary>
        /// The total width of the screens in the order so far.
        /// </summary>
        public int GetCurrentLength()
        {
            int iLength = 0;
            foreach (int iScreen in iScreenOrder)
            {
                iLength += t2dScreens[iScreen].Width;
            }
            return iLength;
        }

        public void MoveTopLayer(int iAmount)
        {
            iRealWorldPos += iAmount;
        }

        /// <summary>
        /// The backdrop, then every screen of the order that is in view.
        /// </summary>
        public new void Draw(SpriteBatch spriteBatch)
        {
            base.Draw(spriteBatch);
            int iStart = 0;
            foreach (int iScreen in iScreenOrder)
            {
                Texture2D t2dScreen = t2dScreens[iScreen];
                int iDrawX = iStart - iRealWorldPos;
                if (iDrawX < 1280 && iDrawX + t2dScreen.Width > 0)
                {
                    spriteBatch.Draw(t2dScreen, new Vector2(iDrawX, 0), Color.White);
                }
                iStart += t2dScreen.Width;
            }
        }
    }
}
