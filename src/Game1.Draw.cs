/*
 * Renders one frame for whichever screen gameStatus selects: gameplay, title, paused, controls,
 * task briefing, exit or splash. Every branch draws inside one SpriteBatch Begin/End pair after
 * the screen is cleared to black. Begin with no arguments keeps sprites in call order, so later
 * calls paint over earlier ones and the order of calls sets the layering. The gameplay branch
 * reads state held on Game1: the entity pools, background offsets, player, timers, power-up flags
 * and iProcessEvents. It draws the world first, then the HUD frame and counts, then the
 * shopping-list icons and clocks, and last any fail or level-complete overlay. Draw mostly only
 * reads state, but in event states 0 and 3 it also polls gameClockTimer and may set bOutOfTime and
 * reset fPlayerRespawnCount.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
//Using statements added by programmer.
using System.Xml.Serialization;

namespace Dont_Be_Late
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// The framework calls this once per frame. Only one gameStatus branch runs in a frame. A
        /// status that matches none of the branches still clears to black and then begins and ends
        /// an empty batch, so the frame is plain black.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            // Clearing first wipes the previous frame. Any area a branch leaves uncovered shows
            // black, for example a task screen whose level index has no matching case.
            graphics.GraphicsDevice.Clear(Color.Black);//Clears the screen.

            // This single Begin pairs with the single End near the bottom, and every branch draws
            // between them. Helpers such as DrawTasks and DrawLevelCompleteScreen receive this
            // batch already begun. SpriteBatch throws if Begin is called twice without End, so
            // code added inside a branch must draw through this batch rather than begin its own.
            spriteBatch.Begin();
            // In gameplay the draw order is: background2, TNT, coins, power-ups, enemies, player,
            // bullets, the big explosion, the front layer, the HUD frame, HUD text and icons,
            // clocks, and finally the overlays. Moving a call changes what covers what.
            if (gameStatus == GameStatus.GamePlaying)
            {
                // background2 goes down first so every entity drawn after it lands on top. The
                // gameplay branch uses background2 here, while the paused and controls screens
                // draw background instead.
                background2.Draw(spriteBatch);
                // TNT and TNTExplosions share one index, so both arrays need at least iTotalMaxTNT
                // entries. Each slot is tested on its own, so for a given index the charge, its
                // explosion, both or neither may appear in a frame.
                for (int i = 0; i < iTotalMaxTNT; i++)
                {
                    // The pools are fixed arrays that use IsActive flags. Inactive slots are
                    // skipped rather than removed, so the loop always walks the full pool size
                    // even when few objects are live.
                    if (TNT[i].IsActive)
                    {
                        // TNT is placed using iRealWorldPosition. Its screen position therefore
                        // depends on that shared scroll value, not on either background's offsets.
                        TNT[i].Draw(spriteBatch, iRealWorldPosition);
                    }

                    if (TNTExplosions[i].IsActive)
                    {
                        TNTExplosions[i].Draw(spriteBatch, iRealWorldPosition);
                    }
                }

                // Only active coins are drawn. iTotalMaxCoins bounds the loop, so the Coins array
                // must hold at least that many entries or indexing throws.
                for (int i = 0; i < iTotalMaxCoins; i++)
                {
                    if (Coins[i].IsActive)
                    {
                        // Coins and power-ups are positioned from background's layer-5 offset
                        // together with background2's real-world position. Enemies use the
                        // separate cars position and the player's scroll rate, and TNT uses
                        // iRealWorldPosition, so each kind keeps its own coordinate inputs.
                        Coins[i].Draw(spriteBatch, background.Layer5Offset, background2.BackgroundRealWorldPos);
                    }
                }

                // World power-ups are drawn with the same offsets as coins. The HUD code further
                // down reads Required, Collected and Cost of powerUps indices 1 to 14 from this
                // same array whatever iMaxPowerups is, so the array needs at least 15 entries for
                // that code.
                for (int i = 0; i < iMaxPowerups; i++)
                {
                    if (powerUps[i].IsActive == true)
                        powerUps[i].Draw(spriteBatch, background.Layer5Offset, background2.BackgroundRealWorldPos);
                }

                // Enemies and Explosions share the loop index. Enemy sprites also receive
                // player.ScrollRate along with the cars' real-world position, while their
                // explosions get the position only.
                for (int i = 0; i < iTotalMaxEnemies; i++)
                {
                    if (Enemies[i].IsActive)
                    {
                        // Enemies use BackgroundCarsRealWorldPos rather than iRealWorldPosition,
                        // so cars and TNT can move at different rates on screen when those values
                        // differ.
                        Enemies[i].Draw(spriteBatch, background2.BackgroundCarsRealWorldPos, player.ScrollRate);
                    }
                    if (Explosions[i].IsActive)
                    {
                        Explosions[i].Draw(spriteBatch, background2.BackgroundCarsRealWorldPos);
                    }
                }

                // The player sprite is drawn only while iProcessEvents is 1. In states 0, 2 and 3
                // the world, enemies and HUD keep drawing without the player.
                if (iProcessEvents == 1)
                {
                    player.Draw(spriteBatch);
                }

                // Bullets are drawn after the player, so they overlap its sprite. Unlike the
                // entities above they take no world offset, so they are drawn at whatever
                // positions they hold themselves.
                for (int i = 0; i < iMaxBullets; i++)
                {
                    if (bullets[i].IsActive == true)
                        bullets[i].Draw(spriteBatch);
                }


                // Explosions has one slot beyond the enemies. Index iTotalMaxEnemies is never
                // reached by the enemy loop above and holds the larger crash explosion, so the
                // array needs at least iTotalMaxEnemies + 1 entries. It is placed with
                // iRealWorldPosition, like the TNT, not with the cars' position.
                if (Explosions[iTotalMaxEnemies].IsActive)//Bigger explosions for collisions with cars and buildings.
                {
                    Explosions[iTotalMaxEnemies].Draw(spriteBatch, iRealWorldPosition);
                }
                //The level layers move at a slower speed, so the pixels are scrolled - I need to draw backwards to make sure the cars are on top.
                background.DrawFrontLayer(spriteBatch);

                // t2dGameScreen covers the full 1280 by 720 area after the world layers. It frames
                // the play view, so it has to come after the world and before the HUD text that
                // sits on it.
                spriteBatch.Draw(t2dGameScreen, new Rectangle(0, 0, 1280, 720), Color.White);

                // The counts go on top of the frame at the positions held in vLivesTextLoc and
                // vCoinTextLoc. Lives are shown as a bare number. Coins get an "x " prefix, so 12
                // coins reads "x 12".
                spriteBatch.DrawString(spriteFont, iLivesLeft.ToString(), vLivesTextLoc, Color.White);
                spriteBatch.DrawString(spriteFont, "x " + iPlayerCoins.ToString(), vCoinTextLoc, Color.White);

                // During play this slot shows player.Ammo. The paused screen shows
                // player.SuperBombs at the same vSuperBombTextLoc.
                spriteBatch.DrawString(spriteFont, player.Ammo.ToString(), vSuperBombTextLoc, Color.White);

                // iXLocationOfStoreIcons is a running cursor. Each required item is drawn at the
                // cursor, which then moves 170 pixels right, so only required items take space and
                // no gaps appear. The nth item drawn sits at 830 + 170 × (n − 1): with powerUps[4]
                // and powerUps[2] required, the box office icon is at x 830 and the coffee icon at
                // 1000. The blocks run in the order 4, 5, 6, 2, 7 to 14, 3, 1, which sets the
                // left-to-right order. Index 0 never appears in this row.
                int iXLocationOfStoreIcons = 830;
                // These textures i need to display how many items the player has.
                if (powerUps[4].Required == true)
                {
                    // The box office icon is 50 by 50 at y 67, smaller and lower than the 60 by 60
                    // at y 62 used for the other items. Color.White * 0.4f scales all four colour
                    // channels, so icons are drawn faded while the cost text stays full white.
                    spriteBatch.Draw(t2dBoxOffice, new Rectangle(iXLocationOfStoreIcons, 67, 50, 50), Color.White * 0.4f);
                    // Once Collected is true, a tick is laid over the icon, 20 pixels to its
                    // right. An uncollected required item shows only its icon, cost and coin.
                    if (powerUps[4].Collected == true)
                    spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    // The price label is the cost followed by " x" at cursor + 60, then a mini
                    // coin at cursor + 110, y 81. A Cost of 3 reads "3 x" with the coin after it.
                    spriteBatch.DrawString(spriteFont, powerUps[4].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    // The coin here is 33 by 30. The burger block uses 30 by 30 and the movie and
                    // pizza blocks use 20 by 20, so coin sizes differ by slot.
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    // Advancing only inside the if keeps the row packed. Moving this line outside
                    // the block would leave empty 170-pixel gaps for items that are not required.
                    iXLocationOfStoreIcons += 170;
                }
                // Burger follows the same pattern as box office but uses the 60 by 60 icon size.
                // It lands at 830 if box office is not required, or at 1000 if it is.
                if (powerUps[5].Required == true)
                {
                    spriteBatch.Draw(t2dBurger, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[5].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[5].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 30, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                // The car wash block comes third in the check order, so it appears after box
                // office and burger whenever those are required.
                if (powerUps[6].Required == true)
                {
                    spriteBatch.Draw(t2dCarWash, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[6].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[6].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                // Coffee is drawn after the car wash even though its index is 2. Reordering these
                // blocks changes where an item sits in the row, not which item it is.
                if (powerUps[2].Required == true)
                {
                    spriteBatch.Draw(t2dCoffee, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[2].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[2].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                // Cupcake through ring (indices 7 to 13) follow in index order, each with the same
                // 60 by 60 icon, tick at +20 and a 33 by 30 coin.
                if (powerUps[7].Required == true)
                {
                    spriteBatch.Draw(t2dCupcake, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[7].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[7].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                // Doughnut is checked next. With only coffee and doughnut required, coffee lands
                // at 830 and doughnut at 1000.
                if (powerUps[8].Required == true)
                {
                    spriteBatch.Draw(t2dDoughnut, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[8].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[8].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                if (powerUps[9].Required == true)
                {
                    spriteBatch.Draw(t2dFlowers, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[9].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[9].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                // Hot dog is checked next. As with every block, its x position depends on how many
                // earlier blocks in this order had Required set.
                if (powerUps[10].Required == true)
                {
                    spriteBatch.Draw(t2dHotDog, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[10].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[10].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                if (powerUps[11].Required == true)
                {
                    spriteBatch.Draw(t2dIceCream, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[11].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[11].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                // Noodles is checked next. Required, Collected and Cost are read from the pool
                // entry every frame, so a change to any of them shows on the next draw.
                if (powerUps[12].Required == true)
                {
                    spriteBatch.Draw(t2dNoodles, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[12].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[12].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                if (powerUps[13].Required == true)
                {
                    spriteBatch.Draw(t2dRing, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[13].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[13].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                // Sushi is the last of the index-ordered run. Movie (3) and pizza (1) are placed
                // after it.
                if (powerUps[14].Required == true)
                {
                    spriteBatch.Draw(t2dSushi, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[14].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 20, 62, 60, 60), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[14].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 33, 30), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                // Movie and pizza draw the tick smaller (50 by 50) at +13 and the coin at 20 by
                // 20. These two items end up at the right-hand end of the row whenever they are
                // required.
                if (powerUps[3].Required == true)
                {
                    spriteBatch.Draw(t2dMovie, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[3].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 13, 62, 50, 50), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[3].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 20, 20), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }
                // Pizza is the last block checked. When it is the only required item it still
                // starts at 830, because the cursor moves only for items that are drawn.
                if (powerUps[1].Required == true)
                {
                    spriteBatch.Draw(t2dPizza, new Rectangle(iXLocationOfStoreIcons, 62, 60, 60), Color.White * 0.4f);
                    if (powerUps[1].Collected == true)
                        spriteBatch.Draw(t2dItemTick, new Rectangle(iXLocationOfStoreIcons + 13, 62, 50, 50), Color.White * 0.4f);
                    spriteBatch.DrawString(spriteFont, powerUps[1].Cost.ToString() + " x", new Vector2(iXLocationOfStoreIcons + 60, 80), Color.White);
                    spriteBatch.Draw(t2dMiniCoin, new Rectangle(iXLocationOfStoreIcons + 110, 81, 20, 20), Color.White * 0.4f);
                    iXLocationOfStoreIcons += 170;
                }


                // These are drawn after the HUD frame and icons. Anything they draw through this
                // batch therefore sits above them.
                Speedo.Draw();
                TimeRemaining.Draw(true);


                // A 10 by 10 sprite is drawn at 1144,640 at 70 percent, using the same channel
                // scaling as the faded icons.
                spriteBatch.Draw(t2dTimerCheq, new Rectangle(1144, 640, 10, 10), Color.White * 0.7f);//The red facia for the clock.

                // ConvertToTime supplies the clock text, which is drawn in clockFont at 900,620 on
                // every gameplay frame whatever the event state.
                spriteBatch.DrawString(clockFont, ConvertToTime(), new Vector2(900, 620), Color.White);
                // When remainingTime drops below 6, the value is also drawn large in
                // FinalCountDownFont near the centre-right. At a remainingTime of 5, a blinking
                // "5" appears at 1030,400.
                if (gameClockTimer.remainingTime < 6)
                {
                    // TotalGameTime.Milliseconds is the 0 to 999 part of elapsed time, so % 1000
                    // leaves it unchanged and the test holds for the first half of each second. At
                    // 12.2 s (200) the number shows and at 12.7 s (700) it is hidden, giving a
                    // half-second blink.
                    if (gameTime.TotalGameTime.Milliseconds % 1000 < 500)
                    {
                        spriteBatch.DrawString(FinalCountDownFont, gameClockTimer.remainingTime.ToString(), new Vector2(1030, 400), Color.White);
                    }
                }
                // A mini coin is drawn beside the clock at 902,596. It uses the same faded tint as
                // the store row coins.
                spriteBatch.Draw(t2dMiniCoin, new Rectangle(902, 596, 20, 20), Color.White * 0.4f);

                // checkTime is called only in states 0 and 3. In states 1 and 2 this path does not
                // poll gameClockTimer at all, so the out-of-time test below runs only while the
                // player is not being drawn.
                if (iProcessEvents == 0 || iProcessEvents == 3)  // Player is dead but continues to drive around.
                {
                    // The result is kept for this frame only, and a return of 0 is treated as time
                    // having run out.
                    int iTempTimer = gameClockTimer.checkTime(gameTime);
                    // Out of time, so display screen.
                    if (iTempTimer == 0 && bOutOfTime == false)
                    {
                        // bOutOfTime latches. Because the test above requires it to be false,
                        // fPlayerRespawnCount is zeroed only on the first frame the timer returns
                        // 0, not on every frame after that.
                        bOutOfTime = true;
                        fPlayerRespawnCount = 0.0f;
                    }

                    // Any one of three conditions shows an end overlay: out of time, iLivesLeft at
                    // 1 or less, or bFailedToCollectEverything. The failed-to-collect graphic wins
                    // whenever that flag is set. Otherwise the game-over graphic is used whether
                    // time or lives caused it.
                    if ((bOutOfTime == true) || (iLivesLeft <= 1) || (bFailedToCollectEverything == true))
                    {
                        if (bFailedToCollectEverything == true)
                        {
                            // In trial mode a larger 821 by 330 graphic is drawn higher, at y 160.
                            // Otherwise a thin 820 by 90 strip is drawn at y 300.
                            if (Globals.gamerServices.IsTrialMode == true)
                                spriteBatch.Draw(t2dFailedBuyGraphic, new Rectangle(250, 160, 821, 330), Color.White);
                            else
                                spriteBatch.Draw(t2dFailedGraphic, new Rectangle(250, 300, 820, 90), Color.White);
                        }
                        else
                        {
                            // The game-over pair follows the same trial and full split, with
                            // slightly different sizes from the failed pair.
                            if (Globals.gamerServices.IsTrialMode == true)
                                spriteBatch.Draw(t2dGameOverGraphicBuy, new Rectangle(250, 160, 782, 330), Color.White);
                            else
                                spriteBatch.Draw(t2dGameOverGraphic, new Rectangle(250, 300, 709, 92), Color.White);
                        }
                    }
                }

                // State 2 draws the level-complete screen last in this branch, so it covers the
                // whole play scene and HUD.
                if (iProcessEvents == 2)
                {
                    // iProcessEvents 2 never passes the 0-or-3 test above, so the fail overlay and
                    // the level-complete screen are never drawn in the same frame.
                    // DrawLevelCompleteScreen receives the open batch and draws inside it.
                    DrawLevelCompleteScreen(spriteBatch);
                }
            }
            else if (gameStatus == GameStatus.TitleScreen)
            {

                // The title image fills the full area, and everything else on this screen is drawn
                // over it.
                spriteBatch.Draw(t2dTitleScreen, new Rectangle(0, 0, 1280, 720), Color.White);
                // When iSafeMode is 1, the whole 122 by 441 shadow is drawn first. The partial
                // progress shadow that follows then lies inside an area that is already shaded.
                if (iSafeMode == 1)
                {
                    spriteBatch.Draw(t2dGirlFriendShadow, new Rectangle(965, 97, 122, 441), Color.Black);
                }
                // Tinting with Color.Black zeroes the texture's colour but keeps its alpha, so the
                // shadow appears as a black silhouette of its shape.
                int iHeightShadow = WorkOutShadowProgress();
                // The source rectangle has the same height as the destination, so the texture is
                // cropped from the top rather than scaled. For example, iHeightShadow = 200 draws
                // the top 200 pixels of the shadow from y 97 to y 297, and a height of 0 draws
                // nothing.
                spriteBatch.Draw(t2dGirlFriendShadow, new Rectangle(965, 97, 122, iHeightShadow), new Rectangle(0, 0, 122, iHeightShadow), Color.Black);



                // UnlockedLevel has an extra slot at index 20, past the 20 levels looped over
                // below, and a 1 there shows the completion badge. The array therefore needs at
                // least 21 entries.
                if (saveData.UnlockedLevel[20] == 1)
                {
                    spriteBatch.Draw(t2d100Percent, new Rectangle(1050, 97, 80, 85), Color.White);
                }
                // The trial and full control strips differ in width and x position (160 versus
                // 200), so each graphic is given its own rectangle.
                if (Globals.gamerServices.IsTrialMode == true)
                    spriteBatch.Draw(t2dMenuTitleControlsBuyGraphic, new Rectangle(160, 579, 663, 38), Color.White);
                else
                    spriteBatch.Draw(t2dMenuTitleControlsGraphic, new Rectangle(200, 579, 574, 39), Color.White);

                // For each of the 20 level tiles, a lock is drawn over it when the level is not
                // yet unlocked. In trial mode a lock is also drawn over any level past index 2, so
                // only levels 0 to 2 stay open in trial mode.
                for (int i = 0; i < 20; i++)
                {
                    // I draw the outline first, because we only need a small part of it, if the level is completed.
                    if (saveData.UnlockedLevel[i] == 0) // This option locks the level, the player hasn't arrived there yet.
                    {
                        // Lock positions come from iLockedLocation[i, 0] and [i, 1] as x and y.
                        // That table needs 20 rows of two values.
                        spriteBatch.Draw(t2dLockedLevelGraphic, new Rectangle(iLockedLocation[i, 0], iLockedLocation[i, 1], 119, 107), Color.White);
                    }
                    else if (i > 2 && Globals.gamerServices.IsTrialMode == true)
                    {
                        // This draws the same lock graphic at the same spot. For example, level 3
                        // in trial mode gets a lock even when UnlockedLevel[3] is 1.
                        spriteBatch.Draw(t2dLockedLevelGraphic, new Rectangle(iLockedLocation[i, 0], iLockedLocation[i, 1], 119, 107), Color.White);
                    }

                }

                // The selection frame is drawn last, so it sits above any lock.
                // iCurrentMenuLevelSelected picks a row of iMenuHighlightLocation and must stay
                // inside that table's bounds.
                spriteBatch.Draw(t2dMenuLevelSelectGraphic, new Rectangle(iMenuHighlightLocation[iCurrentMenuLevelSelected, 0], iMenuHighlightLocation[iCurrentMenuLevelSelected, 1], 121, 109), Color.White);

            }
            else if (gameStatus == GameStatus.GamePaused)
            {
                // The paused screen is a static scene: background, not background2, plus its front
                // layer, the frame and the counts. No entities or player are drawn.
                background.Draw(spriteBatch);
                //The level layers move at a slower speed, so the pixels are scrolled - I need to draw backwards to make sure the cars are on top
                background.DrawFrontLayer(spriteBatch);
                spriteBatch.Draw(t2dGameScreen, new Rectangle(0, 0, 1280, 720), Color.White);

                spriteBatch.DrawString(spriteFont, iLivesLeft.ToString(), vLivesTextLoc, Color.White);
                spriteBatch.DrawString(spriteFont, "x " + iPlayerCoins.ToString(), vCoinTextLoc, Color.White);
                // Paused shows player.SuperBombs where gameplay shows player.Ammo, at the same
                // text position.
                spriteBatch.DrawString(spriteFont, player.SuperBombs.ToString(), vSuperBombTextLoc, Color.White);

                // The pause overlay fills the full area last, covering everything drawn above in
                // this branch.
                spriteBatch.Draw(t2dPauseScreen, new Rectangle(0, 0, 1280, 720), Color.White);

            }
            else if (gameStatus == GameStatus.Controls)
            {
                // The controls screen draws the same backdrop and frame as the paused screen but
                // without the counts. t2dControlsScreen then covers it.
                background.Draw(spriteBatch);
                //The level layers move at a slower speed, so the pixels are scrolled - I need to draw backwards to make sure the cars are on top
                background.DrawFrontLayer(spriteBatch);
                spriteBatch.Draw(t2dGameScreen, new Rectangle(0, 0, 1280, 720), Color.White);

                spriteBatch.Draw(t2dControlsScreen, new Rectangle(0, 0, 1280, 720), Color.White);
            }
            else if (gameStatus == GameStatus.TaskScreen)
            {
                // All four lines start empty. A case that sets fewer lines still passes the empty
                // strings to DrawString, and those draw nothing visible.
                string sTempLineOne = "";
                string sTempLineTwo = "";
                string sTempLineThree = "";
                string sTempLineFour = "";

                // iCurrentMenuLevelSelected picks one of the 20 briefings. There is no default
                // case, so a value outside 0 to 19 draws nothing here and the frame stays black.
                switch (iCurrentMenuLevelSelected)
                {
                    case 0:
                        sTempLineOne = "Hi, when you come over, could you pick up a pizza and a movie.";
                        sTempLineTwo = "And remember, 'Don't be late !!'";
                        // Every case uses the same layout. A full-screen background (one of four),
                        // a pose on the right only when iSafeMode is 0, a talk box at 120,100 with
                        // text starting at 130,130, a task list box at 240,400, and the continue
                        // prompt at 335,600.
                        spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose1, new Rectangle(700, 9, 597, 651), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        // DrawTasks draws at 250,450, which is 10 pixels right and 50 down inside
                        // the 405 by 182 list box. Its content must fit that box to stay on the
                        // highlight.
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 1 uses all four lines and the second background.
                    case 1:
                        sTempLineOne = "Hi, come on over and spend some time with me by the pool.";
                        sTempLineTwo = "Could you pick up a coffee and a doughnut on your way.";
                        sTempLineThree = "Watch out for police speed traps that are in the area.";
                        sTempLineFour = "And remember, 'Don't be late !!'";
                        spriteBatch.Draw(t2dTaskBackground2, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose3, new Rectangle(720, 86, 604, 573), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 2 reuses the third background and t2dPose5, which cases 7 and 17 also
                    // use at the same rectangle.
                    case 2:
                        sTempLineOne = "Hi, I'm happy that you wan't to come on over.";
                        sTempLineTwo = "could you pick up a burger and a cupcake on your way.";
                        sTempLineThree = "I hear the police have new armored vehicles in the area.";
                        sTempLineFour = "So be careful.";
                        spriteBatch.Draw(t2dTaskBackground3, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose5, new Rectangle(720, 75, 535, 584), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // From this case on, unused lines are set to "" explicitly. Each case sets
                    // them again so that it does not depend on earlier assignments in this frame.
                    case 3:
                        sTempLineOne = "Hi, could you pick up a doughnut and some noodles";
                        sTempLineTwo = " on your way over and remember, don't be late.";
                        sTempLineThree = "";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose7, new Rectangle(720, 76, 535, 584), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 4 uses the fourth background and t2dPose8, which case 8 reuses at the
                    // same 720,87 rectangle.
                    case 4:
                        sTempLineOne = "I am so excited that you booked tickets to the concert.";
                        sTempLineTwo = "Also did you say you were going to the car wash";
                        sTempLineThree = "on the way over here?";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground4, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose8, new Rectangle(720, 87, 604, 573), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 5 draws three lines, leaving the fourth empty.
                    case 5:
                        sTempLineOne = "On your way over can you pick up some";
                        sTempLineTwo = "coffee and a hot dog.";
                        sTempLineThree = "Thanks xx";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose9, new Rectangle(720, 33, 576, 628), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 6 pairs the second background with t2dPose10, which no other case uses.
                    case 6:
                        sTempLineOne = "On your way over can you pick up some";
                        sTempLineTwo = "ice cream and sushi.";
                        sTempLineThree = "Thanks xx";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground2, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose10, new Rectangle(720, 131, 558, 529), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 7 reuses the third background and t2dPose5 from case 2.
                    case 7:
                        sTempLineOne = "On your way over can you pick up a";
                        sTempLineTwo = "cupcake and a pizza.";
                        sTempLineThree = "See you soon xx";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground3, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose5, new Rectangle(720, 75, 535, 584), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 8 has two lines, so the last two DrawString calls render nothing.
                    case 8:
                        sTempLineOne = "When you come over can you pick up a";
                        sTempLineTwo = "burger and a movie.";
                        sTempLineThree = "";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose8, new Rectangle(720, 87, 604, 573), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 9 shows t2dPose7 on the fourth background. t2dPose7 also appears in
                    // case 3 with the first background.
                    case 9:
                        sTempLineOne = "Could you pick up some ice cream and noodles";
                        sTempLineTwo = "when you come over.";
                        sTempLineThree = "";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground4, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose7, new Rectangle(720, 76, 535, 584), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 10 reuses t2dPose1 at 700,9, the same rectangle as cases 0 and 18.
                    case 10:
                        sTempLineOne = "On your way back from the car wash";
                        sTempLineTwo = "can you pick me up a coffee please.";
                        sTempLineThree = "";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground2, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose1, new Rectangle(700, 9, 597, 651), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // The second line of case 11 is long. It is drawn at the same x as the others
                    // and is not wrapped, so its width depends on TalkingFont.
                    case 11:
                        sTempLineOne = "A cupcake and a hotdog would";
                        sTempLineTwo = "be really appreciated if you could pick them up for me.";
                        sTempLineThree = "";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground3, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose9, new Rectangle(720, 33, 576, 628), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 12 uses t2dPose2 at 650,92, a rectangle shared with t2dPose11 in case
                    // 13.
                    case 12:
                        sTempLineOne = "How about sushi and a movie tonight?";
                        sTempLineTwo = "You can pick which movie we watch.";
                        sTempLineThree = "";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose2, new Rectangle(650, 92, 600, 569), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    case 13:
                        sTempLineOne = "I can't believe you got tickets to that concert,";
                        sTempLineTwo = "I heard that they were all sold out.";
                        sTempLineThree = "Could you grab us some noodles to eat on the way.";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground4, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose11, new Rectangle(650, 92, 600, 569), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 14 uses t2dPose12 at 700,56, the tallest placement among the later
                    // cases.
                    case 14:
                        sTempLineOne = "I heard they are doing a new burger meal,";
                        sTempLineTwo = "could you grab one and an ice cream on your";
                        sTempLineThree = "way over. xxx";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground3, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose12, new Rectangle(700, 56, 636, 604), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 15 draws two lines on the first background with t2dPose13.
                    case 15:
                        sTempLineOne = "I am craving a pink doughnut and a hot dog,";
                        sTempLineTwo = "could you grab one on your way over please.";
                        sTempLineThree = "";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose13, new Rectangle(700, 81, 611, 580), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 16 uses t2dPose14 at 660,83. Its second line is one of the longer ones
                    // and is not wrapped.
                    case 16:
                        sTempLineOne = "Do you want to join me by the pool?";
                        sTempLineTwo = "Could you grab a coffee and a pizza on your way over. xxx";
                        sTempLineThree = "";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground2, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose14, new Rectangle(660, 83, 609, 578), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    case 17:
                        sTempLineOne = "Could you pick up a cupcake and some sushi.";
                        sTempLineTwo = "Thanks. xxx";
                        sTempLineThree = "";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground4, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose5, new Rectangle(720, 75, 535, 584), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 18 sets only the first line. The other three are empty, so a single
                    // sentence shows in the talk box.
                    case 18:
                        sTempLineOne = "Let's watch a movie tonight and maybe have some noodles?";
                        sTempLineTwo = "";
                        sTempLineThree = "";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground2, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose1, new Rectangle(700, 9, 597, 651), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                    // Case 19 is the last level index. It uses t2dPose15, placed further left at
                    // 550,65.
                    case 19:
                        sTempLineOne = "I can't wait to see what you got me for my";
                        sTempLineTwo = "birthday present.";
                        sTempLineThree = "I'm sure it will be nice, whatever it is.";
                        sTempLineFour = "";
                        spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White); // Backgrond where the text goes.
                        if (iSafeMode == 0)
                        {
                            spriteBatch.Draw(t2dPose15, new Rectangle(550, 65, 628, 596), Color.White); // pose
                        }
                        spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                        spriteBatch.Draw(t2dTaskListHighlight, new Rectangle(240, 400, 405, 182), Color.White);
                        spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineOne, new Vector2(130, 130), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineTwo, new Vector2(130, 160), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineThree, new Vector2(130, 190), Color.White);
                        spriteBatch.DrawString(TalkingFont, sTempLineFour, new Vector2(130, 220), Color.White);
                        DrawTasks(spriteBatch, 250, 450);
                        break;
                }
            }
            else if (gameStatus == GameStatus.ExitScreen)
            {

                // The exit screen rebuilds the title backdrop and shadows exactly as the title
                // branch does, then lays t2dExitScreen over it. Without those layers the overlay
                // would sit on black.
                spriteBatch.Draw(t2dTitleScreen, new Rectangle(0, 0, 1280, 720), Color.White);
                if (iSafeMode == 1)
                {
                    spriteBatch.Draw(t2dGirlFriendShadow, new Rectangle(965, 97, 122, 441), Color.Black);
                }

                // This uses the same cropped shadow as the title screen. WorkOutShadowProgress is
                // called again here, so both screens show the same progress height.
                int iHeightShadow = WorkOutShadowProgress();
                spriteBatch.Draw(t2dGirlFriendShadow, new Rectangle(965, 97, 122, iHeightShadow), new Rectangle(0, 0, 122, iHeightShadow), Color.Black);


                spriteBatch.Draw(t2dExitScreen, new Rectangle(0, 0, 1280, 720), Color.White);
            }
            else if (gameStatus == GameStatus.Splash)
            {
                // When iSafeMode is not 0, the splash shows the controls image instead of
                // t2dSplashScreen.
                if (iSafeMode == 0)
                {
                    spriteBatch.Draw(t2dSplashScreen, new Rectangle(0, 0, 1280, 720), Color.White);
                }
                else
                {
                    spriteBatch.Draw(t2dControlsScreen, new Rectangle(0, 0, 1280, 720), Color.White);
                }

                // The press-start prompt blinks using the same half-second test as the final
                // countdown: visible while the milliseconds part of elapsed time is under 500.
                if (gameTime.TotalGameTime.Milliseconds % 1000 < 500)
                {
                    spriteBatch.Draw(t2dPressStartGraphic, new Rectangle(400, 350, 223, 37), Color.White);
                }

            }


            // With call-order sorting, sprites are queued until End, which submits them in call
            // order. Nothing from this frame reaches the screen before this call.
            spriteBatch.End();

            // Game.Draw then draws any drawable game components, after this batch has ended. Their
            // output lands over everything drawn above.
            base.Draw(gameTime);

        }

    }
}
