/*
 * Draws the row of required task icons with their coin prices, raises a flag when coins from the
 * current run unlock upgrades the saved total alone could not buy, formats the remaining clock
 * seconds as minutes and seconds, and maps a level score to zero to three stars. All four methods
 * read game state held on the partial class, such as powerUps, saveData, iPlayerCoins,
 * iCoinsForPowerUps and gameClockTimer, rather than taking it as arguments. Only
 * AnyNewUpgradesAvailable writes state, and only to iNewUpgradesAvailable. DrawTasks issues
 * SpriteBatch draw calls, so the caller must have called Begin on the batch and must call End
 * afterwards.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Dont_Be_Late
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Lays out only the powerUps entries whose Required is true, left to right from (iX, iY),
        /// each in its own 200-pixel slot, so entries that are not required leave no gap. The order
        /// is fixed as 4, 5, 6, 2, 7 through 14, 1, 3, not index order, and index 0 is never drawn.
        /// For example, if only 5 and 2 are required, the burger lands at iX and the coffee at iX +
        /// 200.
        /// </summary>
        protected void DrawTasks(SpriteBatch spriteBatch, int iX, int iY)
        {
            // Horizontal cursor that moves on only after an entry is drawn, so each shown icon
            // takes the next free slot.
            int iCurrentX = iX;

            if (powerUps[4].Required == true)
            {
                // This icon is 80 by 80 and shifted down 10 pixels, so it sits centred in the same
                // 100-pixel square the other icons fill. The price text always starts 95 pixels
                // right of the slot and 38 down.
                spriteBatch.Draw(t2dBoxOffice, new Rectangle(iCurrentX, iY + 10, 80, 80), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[4].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                // A cost above 9 has at least two digits, so its text is wider and the coin moves
                // 10 pixels further right, to +145 instead of +135. Costs of 100 or more still use
                // +145.
                if (powerUps[4].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                // Moves the cursor to the next 200-pixel slot, which holds the 100-pixel icon, the
                // price text and the 30-pixel coin.
                iCurrentX += 200;
            }

            // Each block below repeats the same icon, price and coin layout with a different
            // texture and powerUps index.
            if (powerUps[5].Required == true)
            {
                spriteBatch.Draw(t2dBurger, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[5].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[5].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            if (powerUps[6].Required == true)
            {
                spriteBatch.Draw(t2dCarWash, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[6].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[6].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            // Index 2 is drawn after 6, so the on-screen order does not follow the array.
            if (powerUps[2].Required == true)
            {
                spriteBatch.Draw(t2dCoffee, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[2].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[2].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            if (powerUps[7].Required == true)
            {
                spriteBatch.Draw(t2dCupcake, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[7].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[7].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            if (powerUps[8].Required == true)
            {
                spriteBatch.Draw(t2dDoughnut, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[8].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[8].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            if (powerUps[9].Required == true)
            {
                spriteBatch.Draw(t2dFlowers, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[9].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[9].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            if (powerUps[10].Required == true)
            {
                spriteBatch.Draw(t2dHotDog, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[10].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[10].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            if (powerUps[11].Required == true)
            {
                spriteBatch.Draw(t2dIceCream, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[11].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[11].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            if (powerUps[12].Required == true)
            {
                spriteBatch.Draw(t2dNoodles, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[12].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[12].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            if (powerUps[13].Required == true)
            {
                spriteBatch.Draw(t2dRing, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[13].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[13].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            if (powerUps[14].Required == true)
            {
                spriteBatch.Draw(t2dSushi, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[14].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[14].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            // Index 1 is drawn next to last, after 14.
            if (powerUps[1].Required == true)
            {
                spriteBatch.Draw(t2dPizza, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[1].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[1].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }

            // Index 3 is drawn last, so the cursor update at the end of this block has no later
            // reader.
            if (powerUps[3].Required == true)
            {
                spriteBatch.Draw(t2dMovie, new Rectangle(iCurrentX, iY, 100, 100), Color.White);
                spriteBatch.DrawString(spriteFont, powerUps[3].Cost.ToString() + " x", new Vector2(iCurrentX + 95, iY + 38), Color.White);

                if (powerUps[3].Cost > 9)
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 145, iY + 39, 30, 30), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iCurrentX + 135, iY + 39, 30, 30), Color.White);
                }

                iCurrentX += 200;
            }
        }

        /// <summary>
        /// Counts, over the first four upgrade slots, the unpurchased upgrades affordable with the
        /// saved coin total and with the saved total plus coins from this run, then sets the flag
        /// if the counts differ. For example, with 40 saved coins, 15 run coins and a threshold of
        /// 50, the saved count is 0 and the current count is 1, so the flag is set.
        /// </summary>
        protected void AnyNewUpgradesAvailable()
        {
            int iUpgradesAvailableSaved = 0;
            int iUpgradesAvailableNow = 0;
            // Coins the player would have once this run's coins are added to the saved total.
            int iCoinsNow = saveData.TotalCoins + iPlayerCoins;

            for (int i = 0; i < 4; i++)
            {
                // A slot counts only when UpgradesPurchased holds 0 there, so bought upgrades
                // never trigger the flag.
                if (saveData.UpgradesPurchased[i] == 0)
                {
                    if (saveData.TotalCoins >= iCoinsForPowerUps[i])
                    {
                        iUpgradesAvailableSaved++;
                    }

                    if (iCoinsNow >= iCoinsForPowerUps[i])
                    {
                        iUpgradesAvailableNow++;
                    }
                }
            }

            // The method only ever sets the flag to 1 and never clears it, so once set it stays
            // set until other code resets it.
            if (iUpgradesAvailableSaved != iUpgradesAvailableNow)
            {
                iNewUpgradesAvailable = 1; 
            }
        }

        /// <summary>
        /// Splits gameClockTimer.remainingTime, in seconds, into minutes and seconds by subtracting
        /// 60 at a time. For example, 125 becomes 2 minutes and 5 seconds, shown as "2:05". Seconds
        /// are padded to two digits and minutes are not.
        /// </summary>
        protected String ConvertToTime()
        {
            int iTime = gameClockTimer.remainingTime;
            int iMinutes = 0;

            while (iTime > 59)
            {
                iMinutes++;
                iTime -= 60;
            }

            return iMinutes.ToString() + ":" + iTime.ToString("D2");
        }

        /// <summary>
        /// Converts a score into stars using bands relative to MaxScore, checked in order. With
        /// MaxScore 1000, a score of 730 or more gives 3, 0 gives 0, 1 to 499 gives 1, and 500 to
        /// 729 gives 2.
        /// </summary>
        protected int ConvertScoreToStars(int iLevelScore, int MaxScore)
        {
            // Integer division, so the half-score boundary below is a rounded-down quarter
            // doubled: MaxScore 1003 gives 250, so the boundary is 500, not 501.5.
            int iMaxScoreFraction = MaxScore / 4;

            // Tested first, so when MaxScore is 270 or less even a score of 0 earns 3 stars.
            if (iLevelScore >= MaxScore -270) 
            {
                return 3; 
            }
            else if (iLevelScore == 0)
            {
                return 0;
            }
            else if (iLevelScore < iMaxScoreFraction * 2)
            {
                return 1; 
            }

            // Any score from half of MaxScore up to just below the 3-star band gives 2 stars.
            return 2; 
        }
    }
}
