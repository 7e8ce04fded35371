using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// A pickup with a list of places along the roadside layer (GetCurrentLength units). It stands
    /// at the first place that has not yet scrolled off the left edge, so an item missed at one shop
    /// waits at the next.
    /// </summary>
    class PowerUp2
    {
        private AnimatedSprite asSprite;

        private Texture2D t2dBubble;

        private bool bShowBubble;

        private int iWidth;

        private int iHeight;

        private List<Point> pLocations = new List<Point>();

        private int iCurrentLocation = 0;

        private int iRealWorldLocation = 0;

        private bool bActive = false;

        private bool bVisible = false;

        private bool bRequired = false;

        private bool bCollected = false;

        private bool bReoccuring = false;

        private int iCost = 0;

        public bool IsActive
        {
            get { return bActive; }
            set { bActive = value; }
        }

        public bool IsVisible
        {
            get { return bVisible; }
            set { bVisible = value; }
        }

        public bool Required
        {
            get { return bRequired; }
            set { bRequired = value; }
        }

        public bool Collected
        {
            get { return bCollected; }
            set { bCollected = value; }
        }

        public bool ReoccuringType
        {
            get { return bReoccuring; }
            set { bReoccuring = value; }
        }

        public int Cost
        {
            get { return iCost; }
            set { iCost = value; }
        }

        /// <summary>
        /// The current place on screen; empty, so nothing touches it, once no place is left.
        /// </summary>
        public Rectangle CollisionBox
        {
            get
            {
                if (iCurrentLocation >= pLocations.Count)
                {
                    return Rectangle.Empty;
                }
                return new Rectangle(pLocations[iCurrentLocation].X - iRealWorldLocation, pLocations[iCurrentLocation].Y, iWidth, iHeight);
            }
        }

        /// <summary>
        /// iShowBubble 1 draws the bubble behind the item.
        /// </summary>
        public PowerUp2(Texture2D texture, Texture2D textureBubble, int iShowBubble, int X, int Y, int W, int H, int Frames)
        {
            asSprite = new AnimatedSprite(texture, X, Y, W, H, Frames);
            t2dBubble = textureBubble;
            bShowBubble = (iShowBubble == 1);
            iWidth = W;
            iHeight = H;
        }

        public void AddLocation(int x, int y)
        {
            pLocations.Add(new Point(x, y));
        }

        public void ClearLocations()
        {
            pLocations.Clear();
            iCurrentLocation = 0;
        }

        /// <summary>
        /// As Coin.Generate: one place, x ahead by iFuturePosition, and active.
        /// </summary>
        public void Generate(int x, int y, int iFuturePosition)
        {
            ClearLocations();
            AddLocation(x + iFuturePosition, y);
            bActive = true;
        }

        public void Update(GameTime gametime, int iRealWorldPos)
        {
            iRealWorldLocation = iRealWorldPos;
            asSprite.Update(gametime);
            int iLocation = iCurrentLocation;
            while (iLocation < pLocations.Count && pLocations[iLocation].X + iWidth < iRealWorldLocation)
            {
                iLocation++;
            }
            // Moving on to a new place shows the pickup again.
            if (iLocation != iCurrentLocation)
            {
                iCurrentLocation = iLocation;
                bVisible = true;
            }
        }

        /// <summary>
        /// iLayerOffset is not used for the position, as in Coin.Draw.
        /// </summary>
        public void Draw(SpriteBatch sb, int iLayerOffset, int iRealWorldPos)
        {
            iRealWorldLocation = iRealWorldPos;
            if (bVisible && iCurrentLocation < pLocations.Count)
            {
                int iDrawX = pLocations[iCurrentLocation].X - iRealWorldLocation;
                int iDrawY = pLocations[iCurrentLocation].Y;
                if (bShowBubble)
                {
                    sb.Draw(t2dBubble, new Rectangle(iDrawX, iDrawY, iWidth, iHeight), Color.White);
                }
                asSprite.Draw(sb, iDrawX, iDrawY, false);
            }
        }
    }
}
