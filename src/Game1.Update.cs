/*
 * Advances the game by one frame. It reads the keyboard and the active player's pad, then branches
 * on gameStatus to run live play, the wait after a death or time-out, the game-over screen, the
 * title menu with its level selection and upgrade purchases, and the pause, controls, exit, splash
 * and task screens. Screens hand control to each other by setting gameStatus and iProcessEvents,
 * and they pause, resume, stop or play the music and car sounds as they do. Timers built from
 * elapsed seconds limit how often input is read. Coin totals and purchases go into saveData, and a
 * save request is carried out over later frames by the storage steps at the end.
 */
#region Using Statements

using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using Microsoft.Xna.Framework.Storage;
#endregion
namespace Dont_Be_Late
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// Per-frame state machine driven by gameStatus. During GamePlaying, iProcessEvents picks
        /// a sub-state: 1 is live play, 0 waits out a death or time-out, and any other value (3
        /// here) is the game-over screen. The save and load steps at the end run every frame,
        /// whatever the state.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // Input is read once per frame, so every check below sees the same snapshot.
            // gamepadState comes from CurrentPlayerIndex, the pad that started the game. The menu,
            // controls, exit and splash screens read each pad on its own through menuPadState.
            KeyboardState keyboardState = Keyboard.GetState();
            GamePadState gamepadState = GamePad.GetState(CurrentPlayerIndex);
            // Elapsed frame time in seconds. Every timer below adds it, so the delays follow real
            // time and not frame count. At 60 frames a second this is about 0.0167, so a 0.5
            // second delay takes about 30 frames.
            float seconds = (float)gameTime.ElapsedGameTime.TotalSeconds;
            int iSecondsLeft;
            int i;
            GamePadState menuPadState;
            // Only the GamePlaying and TitleScreen branches are chained with else. The other
            // screens are tested one after another inside the final else.
            if (gameStatus == GameStatus.GamePlaying)
            {
                // Live play. Every object update and hit check below runs only in this sub-state.
                if (iProcessEvents == 1)
                {
                    // These timers only grow here. Pause, resume and task-screen code set them to
                    // other values, such as -0.1 or 1.5, to move how soon they reach their limits.
                    fBulletDelayTimer += seconds;
                    fSuperBombTimer += seconds;
                    // The coin sound counter counts down only while it is positive. It can finish
                    // slightly below zero and then stays there.
                    if (fCoinFXrepeatCounter > 0.0f)
                        fCoinFXrepeatCounter -= seconds;

                    // Horizontal input is limited in rate. The count builds up each frame, and
                    // CheckHorizontalMovementKeys runs only on frames where the count is above
                    // SpeedChangeDelay.
                    player.SpeedChangeCount += seconds;

                    if (player.SpeedChangeCount > player.SpeedChangeDelay)
                        CheckHorizontalMovementKeys(keyboardState, gamepadState);

                    CheckSpeedo();

                    // checkTime returns the whole seconds left on the round clock. At zero, the
                    // round moves to the wait sub-state with bOutOfTime set and the respawn timer
                    // restarted, so a time-out goes through the same delay as a death. The rest of
                    // this block still runs for the current frame.
                    iSecondsLeft = gameClockTimer.checkTime(gameTime);

                    if ((iSecondsLeft <= 0) && (iProcessEvents!=0))
                    {
                        iProcessEvents = 0;
                        fPlayerRespawnCount = 0.0f;
                        bOutOfTime = true;
                    }
                    
                    // The TimeRemaining gauge is driven by the background's real-world scroll
                    // position, not by iSecondsLeft.
                    TimeRemaining.CurrentValue = background2.BackgroundRealWorldPos;
                    // Vertical input uses the same scheme as horizontal input, with its own count
                    // and its own delay.
                    player.VerticalChangeCount += seconds;
                    
                    if (player.VerticalChangeCount > player.VerticalChangeDelay)
                        CheckVerticalMovementKeys(keyboardState, gamepadState);

                    CheckOtherKeys(keyboardState, gamepadState); //system keys

                    // Automatic pausing happens only when the game was started from a pad.
                    // iKeyboardStartedGame is 1 after a Space start on the title menu, and in that
                    // case a missing pad or an open Guide does not pause. Setting iStartButtonUp
                    // to 1 here lets the pause screen accept Start straight away.
                    if (iKeyboardStartedGame == 0)
                    {
                        if (gamepadState.IsConnected == false)
                        {
                            gameStatus = GameStatus.GamePaused;
                            iStartButtonUp = 1;
                            iProcessEvents = 0;
                            CarIdleFX.Pause();
                            GameMusicLoop.Pause();
                            // The car idle sound and music are paused so Resume continues them. The
                            // sirens and car sounds are stopped outright.
                            PoliceSirenFX.Stop();
                            CarSlowDownFX.Stop();
                            CarSpeedUpFX.Stop();
                        }

                        // If the system Guide is open, play is paused with the same steps as for a
                        // disconnected pad.
                        if (Guide.IsVisible==true)
                        {
                            gameStatus = GameStatus.GamePaused;
                            iProcessEvents = 0;
                            iStartButtonUp = 1;
                            CarIdleFX.Pause();
                            GameMusicLoop.Pause();
                            PoliceSirenFX.Stop();
                            CarSlowDownFX.Stop();
                            CarSpeedUpFX.Stop();
                        }
                    }

                    // Edge detection for Start and Escape. iStartButtonUp is 0 after a pause or
                    // resume that was triggered by Start, so Start must be released before another
                    // press counts. Without this, the press that resumed play would pause it again
                    // on the next frame. The pause sets the latch back to 0 for the pause screen
                    // in the same way.
                    if (iStartButtonUp == 0)
                    {
                        if (gamepadState.Buttons.Start == ButtonState.Released)
                            iStartButtonUp = 1;
                    }
                    else
                    {
                        if ((keyboardState.IsKeyDown(Keys.Escape) == true) ||
                            (gamepadState.Buttons.Start == ButtonState.Pressed))
                        {
                            gameStatus = GameStatus.GamePaused;
                            iProcessEvents = 0;
                            iStartButtonUp = 0;
                            CarIdleFX.Pause();
                            GameMusicLoop.Pause();
                            PoliceSirenFX.Stop();
                            CarSlowDownFX.Stop();
                            CarSpeedUpFX.Stop();
                        }
                    }

                    // For the first iTotalMaxEnemies slots, Enemies and Explosions share the index
                    // i. Enemy explosions scroll with BackgroundCarsRealWorldPos, the same
                    // position the enemies use.
                    for (i = 0; i < iTotalMaxEnemies; i++)
                    {
                        if (Enemies[i].IsActive == true)
                            Enemies[i].Update(gameTime, background2.BackgroundCarsRealWorldPos, player.Facing);

                        if (Explosions[i].IsActive == true)
                            Explosions[i].Update(gameTime, background2.BackgroundCarsRealWorldPos);
                    }

                    // TNT and TNTExplosions share the index i up to iTotalMaxTNT. Both are placed
                    // with iRealWorldPosition, not with a background position.
                    for (i = 0; i < iTotalMaxTNT; i++)
                    {
                        if (TNT[i].IsActive == true)
                            TNT[i].Update(gameTime, iRealWorldPosition, player.Facing);

                        if (TNTExplosions[i].IsActive == true)
                            TNTExplosions[i].Update(gameTime, iRealWorldPosition);
                    }

                    // CheckLevelDetails runs after enemies and TNT have moved, and before the two
                    // extra explosion slots and the coins are updated.
                    CheckLevelDetails();

                    // The wait sub-state also updates both extra slots, so an explosion started in
                    // live play keeps animating after play stops. The game-over screen updates
                    // only the second slot.
                    if (Explosions[iTotalMaxEnemies].IsActive == true)
                        Explosions[iTotalMaxEnemies].Update(gameTime, iRealWorldPosition);

                    if (Explosions[iTotalMaxEnemies + 1].IsActive == true)
                        Explosions[iTotalMaxEnemies + 1].Update(gameTime, iRealWorldPosition);

                    // Coins scroll with BackgroundRealWorldPos, not with the enemies' car
                    // position.
                    for (i = 0; i < iTotalMaxCoins; i++)
                    {
                        if (Coins[i].IsActive == true)
                            Coins[i].Update(gameTime, background2.BackgroundRealWorldPos);
                    }
                    
                    // The player and bullets are updated before the hit checks below, so
                    // collisions are tested against this frame's positions.
                    player.Update(gameTime);
                    UpdateBullets(gameTime);

                    // A power-up is shown only while it is affordable, not yet collected and has a
                    // positive cost. Example: Cost 10 with 12 coins and not collected makes it
                    // visible. If coins drop to 8, it is hidden on the next frame. With Cost 0 the
                    // first test passes but nothing is set, so IsVisible keeps its earlier value.
                    for (i = 0; i < iMaxPowerups; i++)
                    {
                        if (powerUps[i].IsActive == true)
                        {
                            powerUps[i].Update(gameTime, background2.BackgroundRealWorldPos);

                           if ((iPlayerCoins >= powerUps[i].Cost) && (powerUps[i].Collected == false))
                            {
                                if (powerUps[i].Cost > 0)
                                    powerUps[i].IsVisible = true;
                            }
                            else
                                powerUps[i].IsVisible = false;
                        }
                    }
                    // The background is updated after all objects. The four hit checks then run in
                    // a fixed order: bullets, player, mines, coins.
                    background.Update(gameTime);
                    CheckBulletHits();
                    CheckPlayerHits();
                    CheckMineHits();
                    CheckCoinHits();
                    // UpdateBoard is limited by a timer. The delay is reset to 0 rather than
                    // reduced by the interval, so leftover time is dropped. With an interval of
                    // 0.5 and frames of 0.3 s, it fires at 0.6 s and again 0.6 s later.
                    fBoardUpdateDelay += seconds;

                    if (fBoardUpdateDelay > fBoardUpdateInterval)
                    {
                        fBoardUpdateDelay = 0.0f;
                        UpdateBoard();
                    }
                }
                else if (iProcessEvents == 0)//res player
                {
                    // Wait sub-state, used after a death or time-out. Only the two extra
                    // explosions animate while fPlayerRespawnCount counts up to
                    // fPlayerRespawnTimer.
                    if (Explosions[iTotalMaxEnemies].IsActive == true)
                        Explosions[iTotalMaxEnemies].Update(gameTime, iRealWorldPosition);

                    if (Explosions[iTotalMaxEnemies + 1].IsActive == true)
                        Explosions[iTotalMaxEnemies + 1].Update(gameTime, iRealWorldPosition);

                    fPlayerRespawnCount += seconds;

                    if (fPlayerRespawnCount > fPlayerRespawnTimer)
                    {

                        // The clock is checked again to tell a death from a time-out. A life is
                        // taken only if time remains and bFailedToCollectEverything is false.
                        // Example: 3 lives and a death with 20 s left leaves 2, and a new wave
                        // starts. With 1 life the count drops to 0 and the game ends. After a
                        // time-out the lives stay the same, but the game still ends.
                        iSecondsLeft = gameClockTimer.checkTime(gameTime);//if time out, would make lives -1

                        if ((iSecondsLeft > 0)&& (bFailedToCollectEverything==false))
                            iLivesLeft--;

                        if ((iLivesLeft > 0)&& (iSecondsLeft > 0) && (bFailedToCollectEverything == false))
                        {
                            PlayerKilled();
                            StartNewWave();
                        }
                        else
                        {
                            // Game over. The coins from this round are added to the saved total,
                            // and a save is requested for the storage steps at the end of Update.
                            // loadedData is cleared at the same time.
                            saveData.TotalCoins += iPlayerCoins;
                            mode = SaveLoadMode.Save;
                            loadedData = null;
                            // In trial mode the game goes to the game-over screen, sub-state 3,
                            // with its delay timer reset. Otherwise it returns straight to the
                            // title. In both cases the game sounds are stopped rather than paused,
                            // so they cannot be resumed later.
                            if (Globals.gamerServices.IsTrialMode == true)
                            {
                                iProcessEvents = 3;
                                fLevelClearDelayTimer = 0.0f;
                                CarIdleFX.Stop();
                                GameMusicLoop.Stop();
                                MenuMusicLoop.Play();
                                PoliceSirenFX.Stop();
                                CarSlowDownFX.Stop();
                                CarSpeedUpFX.Stop();
                            }
                            else
                            {
                                // Resetting the select lockout means the title menu ignores
                                // selections for a full fMenuSelectErrorFXTimerEnd after arriving.
                                fMenuSelectErrorFXDelayTimer = 0.0f;
                                gameStatus = GameStatus.TitleScreen;
                                iProcessEvents = 1;
                                CarIdleFX.Stop();
                                GameMusicLoop.Stop();
                                MenuMusicLoop.Play();
                                PoliceSirenFX.Stop();
                                CarSlowDownFX.Stop();
                                CarSpeedUpFX.Stop();
                            }
                        }

                    }
                }
                else 
                {
                    // The last two Explosions slots sit past the enemy slots, so the array holds
                    // at least iTotalMaxEnemies + 2 entries. Unlike the enemy slots, they are
                    // positioned with iRealWorldPosition.
                    if (Explosions[iTotalMaxEnemies + 1].IsActive == true) //wait for my explosion to finish before game over screen appears
                        Explosions[iTotalMaxEnemies + 1].Update(gameTime, iRealWorldPosition);

                    // Game-over screen. Input is accepted only after fLevelClearDelayTimer passes
                    // fLevelClearDelayTimerEnd and the A/Space latch is open.
                    fLevelClearDelayTimer += seconds;

                    // The latch opens only on a frame where both Space and A are up. This keeps a
                    // button that was already held from dismissing the screen. Nothing in this
                    // method sets it back to 0.
                    if ((iAbuttonUp == 0) && (keyboardState.IsKeyUp(Keys.Space)) && (gamepadState.Buttons.A == ButtonState.Released))
                        iAbuttonUp = 1;

                    if ((fLevelClearDelayTimer > fLevelClearDelayTimerEnd) && (iAbuttonUp == 1))
                    {
                        if ((keyboardState.IsKeyDown(Keys.Space) == true) || (gamepadState.Buttons.A == ButtonState.Pressed))
                        {
                            // -0.3 adds 0.3 s to the title menu's select lockout. This gives time
                            // to release the A or Space press that left this screen.
                            fMenuSelectErrorFXDelayTimer = -0.3f;
                            gameStatus = GameStatus.TitleScreen;
                            iProcessEvents = 1;
                            MenuMusicLoop.Play();
                        }

                        // In trial mode, X plays the select sound, opens the purchase screen for
                        // the current pad and returns to the title.
                        if (Globals.gamerServices.IsTrialMode == true)
                        {
                            if ((keyboardState.IsKeyDown(Keys.X) == true) || (gamepadState.Buttons.X == ButtonState.Pressed))
                            {
                                MenuSelectSound.Play(1.0f, 0.0f, 0.0f);
                                Globals.gamerServices.ShowPurchase(CurrentPlayerIndex);
                                fMenuSelectErrorFXDelayTimer = 0.0f;
                                gameStatus = GameStatus.TitleScreen;
                                iProcessEvents = 1;
                                MenuMusicLoop.Play();
                            }
                        }

                    }
                }

            }
            else if (gameStatus == GameStatus.TitleScreen)//menu
            {
                //floats to scroll through the levels
                fMenuMoveDelayTimer+= seconds;

                // Menu cursor movement is read at most once per fMenuMoveDelayTimerEnd, and the
                // timer restarts from 0 after each read.
                if (fMenuMoveDelayTimer > fMenuMoveDelayTimerEnd)
                {
                    fMenuMoveDelayTimer = 0.0f;
                    CheckMenuMovement();
                }
                //force delay in select to avoid accidental selections
                fMenuSelectErrorFXDelayTimer += seconds;

                // Selections count only after the lockout has passed. Negative resets make it
                // longer: with a limit of 0.5, a reset to -2.0 after a purchase prompt blocks
                // input for 2.5 s.
                if (fMenuSelectErrorFXDelayTimer > fMenuSelectErrorFXTimerEnd)
                {
                    // The T and R keys switch the trial flag on and off directly through
                    // EnterTrialMode.
                    if (keyboardState.IsKeyDown(Keys.T) == true) Globals.gamerServices.EnterTrialMode = true;
                    if (keyboardState.IsKeyDown(Keys.R) == true) Globals.gamerServices.EnterTrialMode = false;

                    // Pads One to Four are read in turn, and each has its own select, purchase,
                    // controls and exit checks. iKeyboardStartedGame is cleared on every frame
                    // past the lockout and set again only by a Space start.
                    menuPadState = GamePad.GetState(PlayerIndex.One);
                    iKeyboardStartedGame = 0;

                    if ((keyboardState.IsKeyDown(Keys.Space) == true) || (menuPadState.Buttons.A == ButtonState.Pressed))
                    {
                        // iPowerUpMenuPos is -1 when the level list is focused. Any other value
                        // indexes UpgradesPurchased and iCoinsForPowerUps.
                        if (iPowerUpMenuPos == -1)
                        {
                            //check level is unlocked in this save
                            if (saveData.UnlockedLevel[iCurrentMenuLevelSelected] == 0)
                            {
                                // A level marked 0 in UnlockedLevel is locked. It plays the error
                                // sound and restarts the lockout so the error does not repeat
                                // every frame.
                                fMenuSelectErrorFXDelayTimer = 0.0f;
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }
                            else if ((iCurrentMenuLevelSelected > 2) && (Globals.gamerServices.IsTrialMode == true))
                            {
                                // In trial mode only levels 0 to 2 can be started, so index 3 or
                                // higher is refused even when unlocked.
                                fMenuSelectErrorFXDelayTimer = 0.0f;
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }
                            else
                            {
                                // A Space start is recorded so that live play does not pause when
                                // no pad is connected.
                                if (keyboardState.IsKeyDown(Keys.Space) == true)
                                    iKeyboardStartedGame = 1;

                                // Pad One becomes the player's pad even when the keyboard started
                                // the game.
                                CurrentPlayerIndex = PlayerIndex.One;

                                StartNewGame();
                            }
                        }
                        else
                        {
                            // Buying an upgrade. Example: TotalCoins 150 and a cost of 100 on an
                            // unbought upgrade marks it as bought, leaves 50 and requests a save.
                            // An upgrade already bought, or too few coins, plays the error sound
                            // instead.
                            if (saveData.UpgradesPurchased[iPowerUpMenuPos] == 0)
                            {
                                if (saveData.TotalCoins >= iCoinsForPowerUps[iPowerUpMenuPos])
                                {
                                    BuyUpgradeSound.Play(1.0f, 0.0f, 0.0f);
                                    saveData.UpgradesPurchased[iPowerUpMenuPos] = 1;
                                    saveData.TotalCoins -= iCoinsForPowerUps[iPowerUpMenuPos];
                                    mode = SaveLoadMode.Save;
                                    loadedData = null;
                                }
                                else//not enough coins
                                {
                                    MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                                }
                            }
                            else
                            {
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }

                            // The lockout restarts after every purchase attempt, whether it worked
                            // or not, so one press buys at most once.
                            fMenuSelectErrorFXDelayTimer = 0.0f;
                        }
                    }

                    // Y opens the controls screen. Q or Back on this pad opens the exit screen.
                    if ((keyboardState.IsKeyDown(Keys.Y) == true) || (menuPadState.Buttons.Y == ButtonState.Pressed))
                        gameStatus = GameStatus.Controls;

                    if ((keyboardState.IsKeyDown(Keys.Q) == true) || (menuPadState.Buttons.Back == ButtonState.Pressed))
                        gameStatus = GameStatus.ExitScreen;

                    // The trial purchase prompt sets the lockout to -2.0, giving a longer pause
                    // before the menu takes input again.
                    if ((menuPadState.Buttons.X == ButtonState.Pressed)&&(Globals.gamerServices.IsTrialMode == true))
                    {
                        MenuSelectSound.Play(1.0f, 0.0f, 0.0f);
                        Globals.gamerServices.ShowPurchase(PlayerIndex.One);
                        fMenuSelectErrorFXDelayTimer = -2.0f;
                    }

                    // Pads Two to Four repeat pad One's level-select and purchase logic for their
                    // own buttons. The keyboard is read again only for the Q key, and a start sets
                    // CurrentPlayerIndex to that pad.
                    menuPadState = GamePad.GetState(PlayerIndex.Two);

                    if (menuPadState.Buttons.A == ButtonState.Pressed)
                    {
                        if (iPowerUpMenuPos == -1)
                        {
                            if (saveData.UnlockedLevel[iCurrentMenuLevelSelected] == 0)
                            {
                                fMenuSelectErrorFXDelayTimer = 0.0f;
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }
                            else if ((iCurrentMenuLevelSelected > 2) && (Globals.gamerServices.IsTrialMode == true))
                            {
                                fMenuSelectErrorFXDelayTimer = 0.0f;
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }
                            else
                            {
                                CurrentPlayerIndex = PlayerIndex.Two;
                                StartNewGame();
                            }
                        }
                        else
                        {
                            if (saveData.UpgradesPurchased[iPowerUpMenuPos] == 0)
                            {
                                if (saveData.TotalCoins >= iCoinsForPowerUps[iPowerUpMenuPos])
                                {
                                    BuyUpgradeSound.Play(1.0f, 0.0f, 0.0f);
                                    saveData.UpgradesPurchased[iPowerUpMenuPos] = 1;
                                    saveData.TotalCoins -= iCoinsForPowerUps[iPowerUpMenuPos];
                                    mode = SaveLoadMode.Save;
                                    loadedData = null;
                                }
                                else//not enough coins
                                {
                                    MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                                }
                            }
                            else
                            {
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }

                            fMenuSelectErrorFXDelayTimer = 0.0f;
                        }
                    }

                    if (menuPadState.Buttons.Y == ButtonState.Pressed)
                        gameStatus = GameStatus.Controls;

                    if ((keyboardState.IsKeyDown(Keys.Q) == true) || (menuPadState.Buttons.Back == ButtonState.Pressed))
                        gameStatus = GameStatus.ExitScreen;

                    if ((menuPadState.Buttons.X == ButtonState.Pressed) && (Globals.gamerServices.IsTrialMode == true))
                    {
                        MenuSelectSound.Play(1.0f, 0.0f, 0.0f);
                        Globals.gamerServices.ShowPurchase(PlayerIndex.Two);
                        fMenuSelectErrorFXDelayTimer =-2.0f;
                    }

                    menuPadState = GamePad.GetState(PlayerIndex.Three);

                    if (menuPadState.Buttons.A == ButtonState.Pressed)
                    {
                        if (iPowerUpMenuPos == -1)
                        {
                            if (saveData.UnlockedLevel[iCurrentMenuLevelSelected] == 0)
                            {
                                fMenuSelectErrorFXDelayTimer = 0.0f;
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }
                            else if ((iCurrentMenuLevelSelected > 2) && (Globals.gamerServices.IsTrialMode == true))
                            {
                                fMenuSelectErrorFXDelayTimer = 0.0f;
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }
                            else
                            {
                                CurrentPlayerIndex = PlayerIndex.Three;
                                StartNewGame();
                            }
                        }
                        else
                        {
                            if (saveData.UpgradesPurchased[iPowerUpMenuPos] == 0)
                            {
                                if (saveData.TotalCoins >= iCoinsForPowerUps[iPowerUpMenuPos])
                                {
                                    BuyUpgradeSound.Play(1.0f, 0.0f, 0.0f);
                                    saveData.UpgradesPurchased[iPowerUpMenuPos] = 1;
                                    saveData.TotalCoins -= iCoinsForPowerUps[iPowerUpMenuPos];
                                    mode = SaveLoadMode.Save;
                                    loadedData = null;
                                }
                                else//not enough coins
                                {
                                    MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                                }
                            }
                            else
                            {
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }

                            fMenuSelectErrorFXDelayTimer = 0.0f;
                        }
                    }

                    if (menuPadState.Buttons.Y == ButtonState.Pressed)
                        gameStatus = GameStatus.Controls;

                    if ((keyboardState.IsKeyDown(Keys.Q) == true) || (menuPadState.Buttons.Back == ButtonState.Pressed))
                        gameStatus = GameStatus.ExitScreen;

                    if ((menuPadState.Buttons.X == ButtonState.Pressed) && (Globals.gamerServices.IsTrialMode == true))
                    {
                        MenuSelectSound.Play(1.0f, 0.0f, 0.0f);
                        Globals.gamerServices.ShowPurchase(PlayerIndex.Three);
                        fMenuSelectErrorFXDelayTimer = -2.0f;
                    }

                    menuPadState = GamePad.GetState(PlayerIndex.Four);

                    if (menuPadState.Buttons.A == ButtonState.Pressed)
                    {
                        if (iPowerUpMenuPos == -1)
                        {
                            if (saveData.UnlockedLevel[iCurrentMenuLevelSelected] == 0)
                            {
                                fMenuSelectErrorFXDelayTimer = 0.0f;
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }
                            else if ((iCurrentMenuLevelSelected > 2) && (Globals.gamerServices.IsTrialMode == true))
                            {
                                fMenuSelectErrorFXDelayTimer = 0.0f;
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }
                            else
                            {
                                CurrentPlayerIndex = PlayerIndex.Four;
                                StartNewGame();
                            }
                        }
                        else
                        {
                            if (saveData.UpgradesPurchased[iPowerUpMenuPos] == 0)
                            {
                                if (saveData.TotalCoins >= iCoinsForPowerUps[iPowerUpMenuPos])
                                {
                                    BuyUpgradeSound.Play(1.0f, 0.0f, 0.0f);
                                    saveData.UpgradesPurchased[iPowerUpMenuPos] = 1;
                                    saveData.TotalCoins -= iCoinsForPowerUps[iPowerUpMenuPos];
                                    mode = SaveLoadMode.Save;
                                    loadedData = null;
                                }
                                else//not enough coins
                                {
                                    MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                                }
                            }
                            else
                            {
                                MenuSelectError.Play(1.0f, 0.0f, 0.0f);
                            }

                            fMenuSelectErrorFXDelayTimer = 0.0f;
                        }
                    }

                    if (menuPadState.Buttons.Y == ButtonState.Pressed)
                        gameStatus = GameStatus.Controls;

                    if ((keyboardState.IsKeyDown(Keys.Q) == true) || (menuPadState.Buttons.Back == ButtonState.Pressed))
                        gameStatus = GameStatus.ExitScreen;

                    if ((menuPadState.Buttons.X == ButtonState.Pressed) && (Globals.gamerServices.IsTrialMode == true))
                    {
                        MenuSelectSound.Play(1.0f, 0.0f, 0.0f);
                        Globals.gamerServices.ShowPurchase(PlayerIndex.Four);
                        fMenuSelectErrorFXDelayTimer = -2.0f;
                    }
                }
            }
            else
            {
                if (gameStatus == GameStatus.GamePaused)
                {
                    // Pause screen. The Start latch works as in live play: Start must be released
                    // after pausing before a press resumes, and resuming sets the latch to 0
                    // again. fBulletDelayTimer at -0.1 adds 0.1 s before the bullet timer's count
                    // reaches any positive limit.
                    if (iStartButtonUp == 0)
                    {
                        if (gamepadState.Buttons.Start == ButtonState.Released)
                            iStartButtonUp = 1;
                    }
                    else
                    {
                        if (gamepadState.Buttons.Start == ButtonState.Pressed)
                        {
                            fBulletDelayTimer = -0.1f;
                            gameStatus = GameStatus.GamePlaying;
                            iProcessEvents = 1;
                            iStartButtonUp = 0;
                            CarIdleFX.Resume();
                            GameMusicLoop.Resume();
                        }
                    }

                    // Back or B also resumes play, ignoring the Start latch. It sets
                    // fSuperBombTimer to 1.5 and leaves the bullet timer alone.
                    if ((keyboardState.IsKeyDown(Keys.Back) == true) || (gamepadState.Buttons.B == ButtonState.Pressed))
                    {
                        fSuperBombTimer = 1.5f;
                        gameStatus = GameStatus.GamePlaying;
                        iProcessEvents = 1;
                        CarIdleFX.Resume();
                        GameMusicLoop.Resume();
                    }

                    // Leaving for the title from pause keeps GameMusicLoop and CarIdleFX paused
                    // rather than stopped. The -0.4 gives the menu an extra 0.4 s select lockout.
                    if ((keyboardState.IsKeyDown(Keys.Y) == true) || (gamepadState.Buttons.Y == ButtonState.Pressed))
                    {
                        fMenuMoveDelayTimer = 0.0f;
                        fMenuSelectErrorFXDelayTimer = -0.4f;
                        gameStatus = GameStatus.TitleScreen;
                        MenuMusicLoop.Play();
                    }
                }

                // Controls screen. Back on the keyboard or B on any pad returns to the title and
                // starts the menu music. None of the states set in this branch is tested later in
                // it, so at most one screen runs per frame.
                if (gameStatus == GameStatus.Controls)
                {
                    menuPadState = GamePad.GetState(PlayerIndex.One);

                    if ((keyboardState.IsKeyDown(Keys.Back) == true) || (menuPadState.Buttons.B == ButtonState.Pressed))
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuMusicLoop.Play();
                    }

                    menuPadState = GamePad.GetState(PlayerIndex.Two);

                    if (menuPadState.Buttons.B == ButtonState.Pressed)
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuMusicLoop.Play();
                    }

                    menuPadState = GamePad.GetState(PlayerIndex.Three);

                    if (menuPadState.Buttons.B == ButtonState.Pressed)
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuMusicLoop.Play();
                    }

                    menuPadState = GamePad.GetState(PlayerIndex.Four);

                    if (menuPadState.Buttons.B == ButtonState.Pressed)
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuMusicLoop.Play();
                    }

                }

                // Exit screen. B on any pad returns to the title, and A on any pad or Space on the
                // keyboard ends the game through Exit.
                if (gameStatus == GameStatus.ExitScreen)
                {
                    menuPadState = GamePad.GetState(PlayerIndex.One);

                    if ((keyboardState.IsKeyDown(Keys.Back) == true) || (menuPadState.Buttons.B == ButtonState.Pressed))
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuMusicLoop.Play();
                    }

                    if ((keyboardState.IsKeyDown(Keys.Space) == true) || (menuPadState.Buttons.A == ButtonState.Pressed))
                        this.Exit();

                    menuPadState = GamePad.GetState(PlayerIndex.Two);

                    if (menuPadState.Buttons.B == ButtonState.Pressed)
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuMusicLoop.Play();
                    }

                    if ((keyboardState.IsKeyDown(Keys.Space) == true) || (menuPadState.Buttons.A == ButtonState.Pressed))
                            this.Exit();

                    menuPadState = GamePad.GetState(PlayerIndex.Three);

                    if (menuPadState.Buttons.B == ButtonState.Pressed)
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuMusicLoop.Play();
                    }

                    if ((keyboardState.IsKeyDown(Keys.Space) == true) || (menuPadState.Buttons.A == ButtonState.Pressed))
                            this.Exit();

                    menuPadState = GamePad.GetState(PlayerIndex.Four);

                    if (menuPadState.Buttons.B == ButtonState.Pressed)
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuMusicLoop.Play();
                    }

                    if ((keyboardState.IsKeyDown(Keys.Space) == true) || (menuPadState.Buttons.A == ButtonState.Pressed))
                            this.Exit();
                }
                // Splash screen. Pad One leaves with S, Start or A and only plays the select
                // sound. Pads Two to Four leave with Start and also set the menu music volume to
                // 0.4 and start it.
                if (gameStatus == GameStatus.Splash)
                {
                    menuPadState = GamePad.GetState(PlayerIndex.One);

                    if ((keyboardState.IsKeyDown(Keys.S) == true) || (menuPadState.Buttons.Start == ButtonState.Pressed) || (menuPadState.Buttons.A == ButtonState.Pressed))
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuSelectSound.Play(1.0f, 0.0f, 0.0f);
                    }

                    menuPadState = GamePad.GetState(PlayerIndex.Two);

                    if (menuPadState.Buttons.Start == ButtonState.Pressed)
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuSelectSound.Play(1.0f, 0.0f, 0.0f);
                        MenuMusicLoop.Volume = 0.4f;
                        MenuMusicLoop.Play();
                    }

                    menuPadState = GamePad.GetState(PlayerIndex.Three);

                    if (menuPadState.Buttons.Start == ButtonState.Pressed)
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuSelectSound.Play(1.0f, 0.0f, 0.0f);
                        MenuMusicLoop.Volume = 0.4f;
                        MenuMusicLoop.Play();
                    }

                    menuPadState = GamePad.GetState(PlayerIndex.Four);

                    if (menuPadState.Buttons.Start == ButtonState.Pressed)
                    {
                        gameStatus = GameStatus.TitleScreen;
                        MenuSelectSound.Play(1.0f, 0.0f, 0.0f);
                        MenuMusicLoop.Volume = 0.4f;
                        MenuMusicLoop.Play();
                    }

                }

                // Task screen. A is latched like Start on the pause screen, so a held A has to be
                // released before it starts play. Starting this way plays the game music and
                // restarts the car idle sound at pitch 0.
                if (gameStatus == GameStatus.TaskScreen)
                {
                    if (iStartButtonUp == 0)
                    {
                        if (gamepadState.Buttons.A == ButtonState.Released)
                            iStartButtonUp = 1;
                    }
                    else
                    {
                        if (gamepadState.Buttons.A == ButtonState.Pressed)
                        {
                            fBulletDelayTimer = -0.1f;
                            gameStatus = GameStatus.GamePlaying;
                            iProcessEvents = 1;
                            iStartButtonUp = 0;
                            GameMusicLoop.Play();
                            CarIdleFX.Pitch = 0.0f;
                            CarIdleFX.Play();
                        }

                        // Back or B returns to the title with the cursor timer cleared and 0.4 s
                        // added to the select lockout. This works only once the latch is open.
                        if ((keyboardState.IsKeyDown(Keys.Back) == true)||(gamepadState.Buttons.B == ButtonState.Pressed))
                        {
                            fMenuMoveDelayTimer = 0.0f;
                            fMenuSelectErrorFXDelayTimer = -0.4f;
                            gameStatus = GameStatus.TitleScreen;
                            MenuMusicLoop.Play(); 
                        }
                    }

                    // The S key starts play without the latch and without resetting the idle
                    // sound's pitch. It leaves iKeyboardStartedGame as it is.
                    if (keyboardState.IsKeyDown(Keys.S) == true)
                    {
                        fBulletDelayTimer = -0.1f;
                        gameStatus = GameStatus.GamePlaying;
                        iProcessEvents = 1;
                        iStartButtonUp = 0;
                        GameMusicLoop.Play();
                        CarIdleFX.Play();
                    }
                }
            }

            // Save and load are carried out over several frames. On the first frame NotSaving
            // becomes OpenStorageContainer. UpdateStorage moves the intermediate states forward on
            // later frames, and at ReadyToUse the data is saved or loaded and mode is cleared.
            // storageState is not set back to NotSaving here, so a later request that finds
            // ReadyToUse runs at once.
            switch (mode)
            {
                case SaveLoadMode.Save:
                    switch (storageState)
                    {
                        case StorageState.NotSaving:
                            storageState = StorageState.OpenStorageContainer;
                            break;
                        case StorageState.ReadyToUse:
                            SaveDataToDrive();
                            mode = SaveLoadMode.None;
                            break;
                        default:
                            UpdateStorage();
                            break;
                    }
                    break;
                case SaveLoadMode.Load:
                    switch (storageState)
                    {
                        case StorageState.NotSaving:
                            storageState = StorageState.OpenStorageContainer;
                            break;
                        case StorageState.ReadyToUse:
                            LoadData();
                            mode = SaveLoadMode.None;
                            break;
                        default:
                            UpdateStorage();
                            break;
                    }
                    break;
            }
            // The base Game.Update runs last, after every state change for this frame, and updates
            // any registered game components.
            base.Update(gameTime);
        }
    }
}
