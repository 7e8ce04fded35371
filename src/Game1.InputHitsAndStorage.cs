/*
 * Runs the in-play side of the game: reads keyboard and all four gamepads for firing, menu
 * selection, speed and steering, scrolls the world, resolves collisions, and records progress to
 * an XML save. Input handlers change the shared player object and timers, UpdateBoard advances
 * iRealWorldPosition from player.ScrollRate, and the hit checks feed DestroyEnemy, DestroyTNT,
 * ExplodePlayer and LevelComplete, which change score, coins and iProcessEvents. LevelComplete and
 * a lethal BigBossHit write progress into saveData, set mode to Save and clear loadedData.
 * UpdateStorage steps an asynchronous state machine until a storage container is open.
 * SaveDataToDrive and LoadData need that open container, and each one disposes it when done, so
 * every later save or load has to open it again.
 */
#region Using Statements
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.Xml.Serialization;
#endregion

namespace Dont_Be_Late
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    /// 

    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Fires one projectile from the first free slot in bullets; iVerticalOffset shifts only
        /// the spawn height, which lets CheckOtherKeys place a second shot 4 pixels higher.
        /// </summary>
        protected void FireBullet(int iVerticalOffset)
        {
            // With no ammo left, this plays the PlayerShots[1] sound at volume 0.4 and returns
            // before spending ammo or searching for a slot.
            if (player.Ammo == 0)// not enough ammo
            {
                PlayerShots[1].Play(0.4f, 0, 0);
                return;
            }
            player.Ammo -= 1;
            // The break inside each branch stops the search after the first inactive slot, so one
            // call launches at most one projectile.
            for (int b = 0; b < iMaxBullets; ++b)
            {
                if (bullets[b].IsActive == false)
                {
                    // UseBullets picks the spawn point: bullets use iBulletFacingOffsets plus
                    // iBulletVerticalOffset, missiles use iMissileFacingOffsets plus a fixed 12;
                    // both tables are indexed by player.Facing, and the flag also goes to Fire.
                    if (player.UseBullets)
                    {
                        bullets[b].Fire(player.X + iBulletFacingOffsets[player.Facing],
                            player.Y + iBulletVerticalOffset + iVerticalOffset,
                            player.Facing, player.UseBullets);

                        break;
                    }
                    else
                    {
                        bullets[b].Fire(player.X + iMissileFacingOffsets[player.Facing],
                            player.Y + 12 + iVerticalOffset,
                            player.Facing, player.UseBullets);

                        break;
                    }
                }
            }
            // The sound depends only on the weapon type, at volume 0.2, and is played after the
            // slot search whatever its outcome.
            if (player.UseBullets)
            {
                PlayerShots[0].Play(0.2f, 0, 0);
            }
            else
            {
                PlayerShots[1].Play(0.2f, 0, 0);
            }
        }
        protected void SetMinePattern2(int iRow, string sPattern, int iMineOffset)
        {
        }
        protected void SetMinePattern(int iRow, string sPattern)
        {
        }
        /// <summary>
        /// Puts powerUps[0] 2800 world units ahead of the player in a lane one step below the row:
        /// row 2 at position 10000 gives lane 2*80+80 = 240 and placement at 12800. CheckPlayerHits
        /// treats slot 0 as the +20 ammo pickup.
        /// </summary>
        protected void SetShieldBeforeMine(int iRow)
        {
            int iShieldOffset = 2800;
            int shieldLane = iRow * 80;
            int verticalShield = 0;  //ignore vertical lanes
            // Nothing is placed once iRealWorldPosition reaches 50000.
            if (iRealWorldPosition < 50000)  // dont keep giving shields at the end
            {
                powerUps[0].Generate(verticalShield, shieldLane + 80,
                    iRealWorldPosition + iShieldOffset);
            }
            return;
        }
        /// <summary>
        /// Space or pad A fires only after fBulletDelayTimer has reached player.FireDelay, so
        /// holding the button repeats at the FireDelay rate. Zeroing the timer starts the next
        /// wait.
        /// </summary>
        protected void CheckOtherKeys(KeyboardState ksKeys, GamePadState gsPad)
        {
            if (ksKeys.IsKeyDown(Keys.Space) || gsPad.Buttons.A == ButtonState.Pressed)
            {
                if (fBulletDelayTimer >= player.FireDelay)
                {
                    FireBullet(0);
                    fBulletDelayTimer = 0f;
                    // WeaponLevel 1 adds a second shot 4 pixels higher. Each FireBullet spends its
                    // own ammo, so a double shot costs 2.
                    if (player.WeaponLevel == 1)
                    {
                        FireBullet(-4);
                    }
                }
            }
        }
        /// <summary>
        /// Moves the level selection through indices 0–19, laid out as rows of 5. Any of the four
        /// pads or the keyboard can drive it, and sticks count once they pass 0.2. The four
        /// directions are tested separately, so pressing right and down together applies both in
        /// one call.
        /// </summary>
        protected void CheckMenuMovement()
        {
            KeyboardState ksKeys = Keyboard.GetState();
            GamePadState gsPadPlayer1 = GamePad.GetState(PlayerIndex.One);
            GamePadState gsPadPlayer2 = GamePad.GetState(PlayerIndex.Two);
            GamePadState gsPadPlayer3 = GamePad.GetState(PlayerIndex.Three);
            GamePadState gsPadPlayer4 = GamePad.GetState(PlayerIndex.Four);
            if (ksKeys.IsKeyDown(Keys.Right) ||
                gsPadPlayer1.ThumbSticks.Left.X > 0.2 ||
                gsPadPlayer1.DPad.Right == ButtonState.Pressed ||
                gsPadPlayer2.ThumbSticks.Left.X > 0.2 ||
                gsPadPlayer2.DPad.Right == ButtonState.Pressed ||
                gsPadPlayer3.ThumbSticks.Left.X > 0.2 ||
                gsPadPlayer3.DPad.Right == ButtonState.Pressed ||
                gsPadPlayer4.ThumbSticks.Left.X > 0.2 ||
                gsPadPlayer4.DPad.Right == ButtonState.Pressed)
            {
                // Horizontal moves wrap: right from 19 goes to 0. Each accepted move zeroes
                // fMenuMoveDelayTimer and plays MenuMoveSound.
                iCurrentMenuLevelSelected++;
                if (iCurrentMenuLevelSelected > 19)
                {
                    iCurrentMenuLevelSelected = 0;
                }
                fMenuMoveDelayTimer = 0f;
                MenuMoveSound.Play(1f, 0f, 0f);
            }
            if (ksKeys.IsKeyDown(Keys.Left) ||
                gsPadPlayer1.ThumbSticks.Left.X < -0.2 ||
                gsPadPlayer1.DPad.Left == ButtonState.Pressed ||
                gsPadPlayer2.ThumbSticks.Left.X < -0.2 ||
                gsPadPlayer2.DPad.Left == ButtonState.Pressed ||
                gsPadPlayer3.ThumbSticks.Left.X < -0.2 ||
                gsPadPlayer3.DPad.Left == ButtonState.Pressed ||
                gsPadPlayer4.ThumbSticks.Left.X < -0.2 ||
                gsPadPlayer4.DPad.Left == ButtonState.Pressed)
            {
                iCurrentMenuLevelSelected--;
                // Left from 0 wraps to 19.
                if (iCurrentMenuLevelSelected < 0)
                {
                    iCurrentMenuLevelSelected = 19;
                }
                MenuMoveSound.Play(1f, 0f, 0f);
                fMenuMoveDelayTimer = 0f;
            }
            if (ksKeys.IsKeyDown(Keys.Up) ||
                gsPadPlayer1.ThumbSticks.Left.Y > 0.2 ||
                gsPadPlayer1.DPad.Up == ButtonState.Pressed ||
                gsPadPlayer2.ThumbSticks.Left.Y > 0.2 ||
                gsPadPlayer2.DPad.Up == ButtonState.Pressed ||
                gsPadPlayer3.ThumbSticks.Left.Y > 0.2 ||
                gsPadPlayer3.DPad.Up == ButtonState.Pressed ||
                gsPadPlayer4.ThumbSticks.Left.Y > 0.2 ||
                gsPadPlayer4.DPad.Up == ButtonState.Pressed)
            {
                // Vertical moves jump a row of 5 and never wrap: from 3, up would reach -2, so it
                // is ignored and no sound plays.
                if (iCurrentMenuLevelSelected - 5 >= 0)
                {
                    iCurrentMenuLevelSelected -= 5;
                    fMenuMoveDelayTimer = 0f;
                    MenuMoveSound.Play(1f, 0f, 0f);

                }
            }
            if (ksKeys.IsKeyDown(Keys.Down) ||
                gsPadPlayer1.ThumbSticks.Left.Y < -0.2 ||
                gsPadPlayer1.DPad.Down == ButtonState.Pressed ||
                gsPadPlayer2.ThumbSticks.Left.Y < -0.2 ||
                gsPadPlayer2.DPad.Down == ButtonState.Pressed ||
                gsPadPlayer3.ThumbSticks.Left.Y < -0.2 ||
                gsPadPlayer3.DPad.Down == ButtonState.Pressed ||
                gsPadPlayer4.ThumbSticks.Left.Y < -0.2 ||
                gsPadPlayer4.DPad.Down == ButtonState.Pressed)
            {
                // Down is refused past the last row: from 17, 17+5 = 22 > 19, so nothing changes.
                if (iCurrentMenuLevelSelected + 5 <= 19)
                {
                    iCurrentMenuLevelSelected += 5;
                    fMenuMoveDelayTimer = 0f;
                    MenuMoveSound.Play(1f, 0f, 0f);
                }
            }
        }
        /// <summary>
        /// Key 2 or the right trigger accelerates and key 1 or the left trigger brakes, both
        /// changing player.ScrollRate by AccelerationRate. iLastAccAction records 1 for accelerate,
        /// 0 for brake and -1 for neither.
        /// </summary>
        protected void CheckHorizontalMovementKeys(KeyboardState ksKeys, GamePadState gsPad)
        {
            bool bChangeSpeed = false;
            player.Thrusting = false;
            if (ksKeys.IsKeyDown(Keys.D2) || gsPad.Triggers.Right > 0.2)
            {
                // The rate rises only while below iMaxHorizontalSpeed and is clamped to it
                // afterwards. Thrusting and Facing 0 are set even when already at top speed.
                if (player.ScrollRate < iMaxHorizontalSpeed)
                {
                    player.ScrollRate += player.AccelerationRate;
                    if (player.ScrollRate > iMaxHorizontalSpeed)
                        player.ScrollRate = iMaxHorizontalSpeed;
                    if (iLastAccAction != 1)
                    {
                        iLastAccAction = 1;
                    }
                    bChangeSpeed = true;
                }
                player.Thrusting = true;
                player.Facing = 0;
            }
            iDisableLeftDirection = 0;
            if (iDisableLeftDirection == 0)
            {
                if (ksKeys.IsKeyDown(Keys.D1) || gsPad.Triggers.Left > 0.2)
                {
                    // Braking acts only above 3 and floors at 4. With rate 5 and acceleration 2
                    // the result 3 is raised to 4; at rate 4, 4-2 = 2 is also raised back to 4.
                    if (player.ScrollRate > 3)
                    {
                        player.ScrollRate -= player.AccelerationRate;
                        if (player.ScrollRate < 4)
                            player.ScrollRate = 4;
                        bChangeSpeed = true;
                        if (iLastAccAction != 0)
                        {
                            iLastAccAction = 0;
                        }
                    }
                    // CarBreaking follows the brake input even when the rate is already too low to
                    // reduce.
                    player.CarBreaking = true;
                }
                else
                    player.CarBreaking = false;
            }
            // SpeedChangeCount is zeroed only when the rate actually changed, not just because an
            // input was held.
            if (bChangeSpeed)
                player.SpeedChangeCount = 0f;
            // Only when both inputs are released (keys up and both triggers under 0.2) is the
            // acceleration state cleared and CarSpeedUpFX stopped.
            if (ksKeys.IsKeyUp(Keys.D1) && gsPad.Triggers.Left < 0.2)
            {
                if (ksKeys.IsKeyUp(Keys.D2) && gsPad.Triggers.Right < 0.2)
                {
                    iLastAccAction = -1;
                    CarSpeedUpFX.Stop();

                }
            }
        }
        /// <summary>
        /// Maps the integer ScrollRate to a target speedometer reading and an idle engine pitch.
        /// Rates of 8 and up, and any rate below 2, fall to default: 178 and pitch 0.4.
        /// </summary>
        protected void CheckSpeedo()
        {
            float fNewMaxValue = 20f;
            switch (player.ScrollRate)
            {
                case 2:
                    fNewMaxValue = 20f;
                    CarIdleFX.Pitch = 0.0f;
                    break;
                case 3:
                    fNewMaxValue = 40f;
                    CarIdleFX.Pitch = 0.1f;
                    break;
                case 4:
                    fNewMaxValue = 40f;
                    CarIdleFX.Pitch = 0.15f;
                    break;
                case 5:
                    fNewMaxValue = 96f;
                    CarIdleFX.Pitch = 0.2f;
                    break;
                case 6:
                    fNewMaxValue = 130f;
                    CarIdleFX.Pitch = 0.25f;
                    break;
                case 7:
                    fNewMaxValue = 148f;
                    CarIdleFX.Pitch = 0.3f;
                    break;
                case 8:
                    fNewMaxValue = 178f;
                    CarIdleFX.Pitch = 0.35f;
                    break;
                default:
                    fNewMaxValue = 178f;
                    CarIdleFX.Pitch = 0.4f;
                    break;
            }
            // The needle moves 2 per call toward the target rather than jumping. From 40 to a
            // target of 96 it takes 28 calls (42, 44, … 96), and Speedo.Update runs only while it
            // is moving.
            if (Speedo.CurrentValue != fNewMaxValue)
            {
                if (Speedo.CurrentValue > fNewMaxValue)
                    Speedo.CurrentValue -= 2f;
                else
                    Speedo.CurrentValue += 2f;
                Speedo.Update(Speedo.CurrentValue, Speedo.MaxValue);
            }
        }
        /// <summary>
        /// Steers left and right 4 pixels per call, keeping player.X within 120 to 300. At X 298,
        /// moving right gives 302, which is clamped to 300.
        /// </summary>
        protected void CheckCarLeftRightMovement(KeyboardState ksKeys, GamePadState gsPad)
        {
            int iFarX;
            if (ksKeys.IsKeyDown(Keys.Right) || gsPad.ThumbSticks.Left.X > 0.2 ||
                gsPad.DPad.Right == ButtonState.Pressed)
            {
                iFarX = 300;

                player.X += 4;
                if (player.X > iFarX)
                {
                    player.X = iFarX;
                }
            }
            if (ksKeys.IsKeyDown(Keys.Left) || gsPad.ThumbSticks.Left.X < -0.2 ||
                gsPad.DPad.Left == ButtonState.Pressed)
            {
                player.X -= 4;
                if (player.X < 120)
                {
                    player.X = 120;
                }
            }
        }
        /// <summary>
        /// Moves vertically by VerticalMovementRate. The bounds are tested before the move and
        /// there is no clamp afterwards, so Y can end one step past 300 or 580: at rate 6, Y 302
        /// becomes 296, and further up is then refused.
        /// </summary>
        protected void CheckVerticalMovementKeys(KeyboardState ksKeys, GamePadState gsPad)
        {
            bool bChangeVertical = false;
            if (ksKeys.IsKeyDown(Keys.Up) || gsPad.ThumbSticks.Left.Y > 0.2 ||
                gsPad.DPad.Up == ButtonState.Pressed)
            {
                if (player.Y > 300)
                {
                    player.Y -= player.VerticalMovementRate;
                    bChangeVertical = true;
                }
            }
            if (ksKeys.IsKeyDown(Keys.Down) || gsPad.ThumbSticks.Left.Y < -0.2 ||
                gsPad.DPad.Down == ButtonState.Pressed)
            {
                if (player.Y < 580)
                {
                    player.Y += player.VerticalMovementRate;
                    bChangeVertical = true;
                }
            }
            // VerticalChangeCount is zeroed only when Y actually changed.
            if (bChangeVertical)
                player.VerticalChangeCount = 0f;
        }
        /// <summary>
        /// Scrolls the world by one frame's worth of player.ScrollRate. Background layers move by
        /// twice the rate. Background cars move by 2*rate-4, so at rate 2 they stay in place and at
        /// rate 5 they advance 6.
        /// </summary>
        public void UpdateBoard()
        {
            background2.BackgroundOffset += player.ScrollRate * 2;
            background2.MoveTopLayer(player.ScrollRate * 2);
            background2.BackgroundCarsRealWorldPos += (player.ScrollRate * 2 - 4);
            // With a negative rate only the background moves, and the world position, counters and
            // coin waves are left alone.
            if (player.ScrollRate < 0)
                return;
            iRightWayCount += player.ScrollRate + 1;
            iWrongWayCount = 0;
            // The world position grows faster than the background: rate 5 adds 5*3+1 = 16.
            iRealWorldPosition += player.ScrollRate * 3 + 1;
            // A new coin wave is generated once the background's world position passes
            // iNextCoinWave.
            if (background2.BackgroundRealWorldPos > iNextCoinWave)
                GenerateCoinLetters();
            // iDisableLeftDirection counts down by rate+1 per call and stops at 0.
            if (iDisableLeftDirection > 0)
            {
                iDisableLeftDirection -= (player.ScrollRate + 1);
                if (iDisableLeftDirection < 0)
                    iDisableLeftDirection = 0;
            }

        }
        /// <summary>
        /// Axis-aligned overlap test with strict comparisons, so rectangles that only share an edge
        /// do not intersect: A.Right 100 against B.Left 100 gives false.
        /// </summary>
        protected bool Intersects(Rectangle rectA, Rectangle rectB)
        {
            return rectA.Right > rectB.Left
               && rectA.Left < rectB.Right
               && rectA.Bottom > rectB.Top
               && rectA.Top < rectB.Bottom;
        }
        /// <summary>
        /// Explosions is indexed in step with Enemies for the first iTotalMaxEnemies slots. The
        /// blast is placed at the car's horizontal centre, a quarter of the way down, and adds 10
        /// points plus a random explosion sound at 0.4.
        /// </summary>
        protected void DestroyEnemy(int iEnemy)
        {
            Enemies[iEnemy].Deactivate();
            Explosions[iEnemy].Activate(Enemies[iEnemy].X +
                Enemies[iEnemy].CarWidth / 2, Enemies[iEnemy].Y +
                Enemies[iEnemy].CarHeight / 4);
            iPlayerScore += 10;
            ExplosionSounds[rndGen.Next(0, iMaxExplosionSounds)].Play(0.4f, 0, 0);
        }
        /// <summary>
        /// TNTExplosions is indexed in step with TNT, and the blast sits at a fixed offset from the
        /// TNT position. It scores 10 and plays a random explosion sound at full volume.
        /// </summary>
        protected void DestroyTNT(int iEnemy)
        {
            TNT[iEnemy].Deactivate();
            TNTExplosions[iEnemy].Activate(TNT[iEnemy].X + 35, TNT[iEnemy].Y + 113);
            iPlayerScore += 10;
            ExplosionSounds[rndGen.Next(0, iMaxExplosionSounds)].Play(1f, 0f, 0f);
        }
        protected void DestroyMine(int iEnemy)
        {
        }
        /// <summary>
        /// Takes the first idle slot in the MineExplosions pool, which has iTotalMaxMines entries.
        /// X gets iRealWorldPosition added, while Y is used as given. When every slot is busy,
        /// neither an explosion nor a sound occurs.
        /// </summary>
        protected void DestroyBossMissile(int X, int Y)
        {
            // find available explosion
            for (int i = 0; i < iTotalMaxMines; ++i)
            {
                if (!MineExplosions[i].IsActive)
                {
                    MineExplosions[i].Activate(X + iRealWorldPosition, Y);
                    ExplosionSounds[rndGen.Next(0, iMaxExplosionSounds)].Play(1f, 0f, 0f);
                    break;
                }
            }

        }
        /// <summary>
        /// Ends a level: iProcessEvents becomes 2 and the clear-delay timer restarts. The score is
        /// copied and the run's coins are added to the saved total. Afterwards the next level may
        /// be unlocked, the best score kept, and a save requested.
        /// </summary>
        protected void LevelComplete()
        {
            iProcessEvents = 2;
            fLevelClearDelayTimer = 0f;
            saveData.CurrentScore = iPlayerScore;
            saveData.TotalCoins += iPlayerCoins;
            // Unlocking applies only while a next index under 30 exists. For the last level,
            // sNextLevelUnlocked keeps whatever it held before.
            if ((iLevelSelected + 1) < 30)
            {
                sNextLevelUnlocked = "";
                if (Globals.gamerServices.IsTrialMode == true)
                {
                    // In trial mode, finishing levels 0–2 unlocks indices 1–3. Later levels get a
                    // single-space message instead.
                    if (iLevelSelected < 3)
                    {
                        saveData.UnlockedLevel[iLevelSelected + 1] = 1;
                        sNextLevelUnlocked = "Next Level Unlocked";
                    }
                    else
                    {
                        sNextLevelUnlocked = " ";
                        if (iLevelSelected == 2)
                        {
                            saveData.UnlockedLevel[3] = 1;
                        }
                    }
                }
                else
                {
                    // In the full game the message appears only when the next level was still
                    // locked; replaying an unlocked level leaves it empty.
                    if (saveData.UnlockedLevel[iLevelSelected + 1] == 0)
                    {
                        saveData.UnlockedLevel[iLevelSelected + 1] = 1;
                        sNextLevelUnlocked = "Next Level Unlocked";
                    }
                }
            }
            // LevelScore keeps the best result; a lower or equal score leaves it unchanged.
            if (saveData.LevelScore[iLevelSelected] < iPlayerScore)
            {
                saveData.LevelScore[iLevelSelected] = iPlayerScore;
            }
            // Setting mode to Save and clearing loadedData flags a pending save. The looping
            // sounds are stopped so none continue past the level.
            mode = SaveLoadMode.Save;
            loadedData = null;
            iAbuttonUp = 0;
            CarIdleFX.Stop();
            GameMusicLoop.Stop();
            PoliceSirenFX.Stop();
            CarSlowDownFX.Stop();
            CarSpeedUpFX.Stop();
        }
        /// <summary>
        /// Applies damage to the boss. A lethal hit ends the level in much the same way as
        /// LevelComplete, but with a 12-level limit and its own trial rules. A survivable hit plays
        /// an explosion sound.
        /// </summary>
        protected void BigBossHit(int iDamage)
        {
            bigBoss.Health -= iDamage;
            if (bigBoss.Health <= 0)
            {
                // Explosions slot iTotalMaxEnemies+1 is for the boss; ExplodePlayer uses slot
                // iTotalMaxEnemies, so the pool has two slots beyond the enemy ones.
                Explosions[iTotalMaxEnemies + 1].Activate(bigBoss.X + 100 + iRealWorldPosition, bigBoss.Y);
                bigBoss.Deactivate();
                iPlayerScore += 200;
                ExplosionSounds[rndGen.Next(0, iMaxExplosionSounds)].Play(1f, 0, 0);
                iProcessEvents = 2;
                fLevelClearDelayTimer = 0f;
                // Every bullet is cleared so no shot stays active after the boss is gone.
                for (int i = 0; i < iMaxBullets; ++i)
                    RemoveBullet(i);
                AnyNewUpgradesAvailable();
                saveData.CurrentScore = iPlayerScore;
                saveData.TotalCoins += iPlayerCoins;
                if ((iLevelSelected + 1) < 12)
                {
                    sNextLevelUnlocked = "";
                    if (Globals.gamerServices.IsTrialMode == true)
                    {
                        // In trial mode, beating the boss on level 0 unlocks indices 4 and 1 once,
                        // while index 4 is still locked. Beating it on level 4 unlocks index 5.
                        if (iLevelSelected == 0 && saveData.UnlockedLevel[4] == 0)
                        {
                            saveData.UnlockedLevel[4] = 1;
                            saveData.UnlockedLevel[1] = 1;
                            sNextLevelUnlocked = "Level 5 Unlocked";
                        }
                        else
                        {
                            sNextLevelUnlocked = " ";
                            if (iLevelSelected == 4)
                            {
                                saveData.UnlockedLevel[5] = 1;
                            }
                        }
                    }
                    else
                    {
                        if (saveData.UnlockedLevel[iLevelSelected + 1] == 0)
                        {
                            saveData.UnlockedLevel[iLevelSelected + 1] = 1;
                            sNextLevelUnlocked = "Next Level Unlocked";
                        }
                    }
                }
                if (saveData.LevelScore[iLevelSelected] < iPlayerScore)
                    saveData.LevelScore[iLevelSelected] = iPlayerScore;
                mode = SaveLoadMode.Save;
                loadedData = null;
                iAbuttonUp = 0;
                CarIdleFX.Stop();
                GameMusicLoop.Stop();
                PoliceSirenFX.Stop();
                CarSlowDownFX.Stop();
                CarSpeedUpFX.Stop();
            }
            else
            {
                ExplosionSounds[rndGen.Next(0, iMaxExplosionSounds)].Play(1f, 0, 0);
                // On level indices 6–8, a boss that drops below 51 health switches to BossType 0.
                // For example, 60 health minus 35 leaves 25.
                if (bigBoss.Health < 51 && iLevelSelected > 5 && iLevelSelected < 9)
                    bigBoss.BossType = 0;
            }
        }
        /// <summary>
        /// Only clears the active flag, so calling it on an inactive bullet changes nothing.
        /// </summary>
        protected void RemoveBullet(int iBullet)
        {
            bullets[iBullet].IsActive = false;
        }
        /// <summary>
        /// Checks each active bullet against active enemies and then against active TNT. Re-testing
        /// bullets[b].IsActive inside both loops stops a bullet that already hit from striking a
        /// second target.
        /// </summary>
        protected void CheckBulletHits()
        {
            for (int b = 0; b < iMaxBullets; ++b)
            {
                if (bullets[b].IsActive)
                {
                    for (int e = 0; e < iTotalMaxEnemies; e++)
                    {
                        if (Enemies[e].IsActive && bullets[b].IsActive)
                        {
                            if (Intersects(bullets[b].BoundingBox, Enemies[e].CollisionBox))
                            {
                                if (Enemies[e].Health > 0)
                                {
                                    // Each hit removes 35 health: 100 goes to 65, then 30, then
                                    // -5, so the enemy is destroyed on the third hit.
                                    Enemies[e].Health -= 35;
                                    RemoveBullet(b);
                                    if (Enemies[e].Health < 1)  //no else if, need to maintain > 0 health, don't want error.  
                                    {
                                        DestroyEnemy(e);
                                        RemoveBullet(b);
                                    }
                                }
                                else
                                {
                                    // An enemy already at 0 or less is destroyed on the first
                                    // contact.
                                    DestroyEnemy(e);
                                    RemoveBullet(b);
                                }
                            }
                        }
                    }

                    for (int e = 0; e < iTotalMaxTNT; ++e)
                    {
                        if (TNT[e].IsActive && bullets[b].IsActive)
                        {
                            if (Intersects(bullets[b].BoundingBox, TNT[e].CollisionBox))
                            {
                                DestroyTNT(e);
                                RemoveBullet(b);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Kills the player: iProcessEvents 0 halts play and fPlayerRespawnCount restarts. The
        /// explosion goes in world space at iRealWorldPosition + X + 98, always with
        /// ExplosionSounds[0].
        /// </summary>
        protected void ExplodePlayer()
        {
            iProcessEvents = 0;
            iDisableLeftDirection = 0;
            Explosions[iTotalMaxEnemies].Activate(iRealWorldPosition + player.X + 98, player.Y - 16);
            fPlayerRespawnCount = 0f;
            CarIdleFX.Stop();
            GameMusicLoop.Stop();
            ExplosionSounds[0].Play(1f, 0, 0);
        }
        /// <summary>
        /// Checks the player against enemies, speed traps, TNT and power-ups, in that order. A
        /// fatal enemy or TNT collision returns at once, so nothing later is checked that frame.
        /// </summary>
        protected void CheckPlayerHits()
        {
            for (int e = 0; e < iTotalMaxEnemies; e++)
            {
                // The shield prevents only enemy-car collisions; the speed trap and TNT checks
                // below ignore it.
                if (!player.ShieldOn)
                {
                    if (Enemies[e].IsActive)
                    {
                        if (Intersects(player.BoundingBox, Enemies[e].CollisionBox))
                        {
                            ExplodePlayer();
                            Enemies[e].Deactivate();
                            return;
                        }
                    }
                }
                // Each speed trap fires once: at ScrollRate above 5 inside its trap box it sets
                // iCaughtSpeeding to 1 and plays the siren at half volume. DoneSpeedTrap then
                // blocks any repeat from that enemy.
                if (Enemies[e].IsSpeedTrap)
                    if (Enemies[e].DoneSpeedTrap == false)
                        if (Intersects(player.BoundingBox, Enemies[e].SpeedTrapCollisionBox))
                            if (player.ScrollRate > 5)
                            {
                                iCaughtSpeeding = 1;
                                PoliceSirenFX.Volume = 0.5f;
                                PoliceSirenFX.Play();
                                Enemies[e].DoneSpeedTrap = true;
                            }
            }

            for (int e = 0; e < iTotalMaxTNT; e++)
            {
                if (TNT[e].IsActive)
                {
                    if (Intersects(player.BoundingBox, TNT[e].CollisionBox))
                    {
                        ExplodePlayer();
                        TNT[e].Deactivate();
                        return;
                    }
                }
            }
            for (int p = 0; p < iMaxPowerups; ++p)
            {
                if (powerUps[p].IsVisible)
                {
                    if (Intersects(player.BoundingBox, powerUps[p].CollisionBox))
                    {
                        // Effects depend on the power-up's slot index, not on a type field: slot 0
                        // gives 20 ammo, slot 15 ends the level, and every other slot costs its
                        // Cost in coins.
                        switch (p)
                        {
                            // ammo
                            case 0:
                                player.Ammo += 20;
                                PlayerShots[2].Play(0.4f, 0, 0); // ammo sound
                                break;
                            // end of level powerup
                            case 15:
                                // Reaching the end marker without collecting everything stops play
                                // the same way a death does (iProcessEvents 0, respawn timer
                                // reset) and sets bFailedToCollectEverything.
                                if (DidWeCollectEverything() == true)
                                {
                                    LevelComplete();
                                    bFailedToCollectEverything = false;
                                }
                                else
                                {
                                    iProcessEvents = 0;
                                    fPlayerRespawnCount = 0f;
                                    bFailedToCollectEverything = true;
                                }
                                break;
                            default:
                                iPlayerCoins -= powerUps[p].Cost;
                                PowerUpPickupSound.Play(1f, 0, 0);
                                break;
                        }
                        // Recurring power-ups stay active and are only hidden, while one-off ones
                        // are marked collected and deactivated.
                        if (!powerUps[p].ReoccuringType)
                        {
                            powerUps[p].Collected = true;
                            powerUps[p].IsActive = false;
                        }
                        powerUps[p].IsVisible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Each coin touched is removed and adds 1 coin and 10 points. The sound is throttled: it
        /// plays only while fCoinFXrepeatCounter is at or below 0 and then resets it to
        /// fCoinFXrepeatDelay, so a quick run of coins gives one sound.
        /// </summary>
        protected void CheckCoinHits()
        {
            for (int c = 0; c < iTotalMaxCoins; ++c)
            {
                if (Coins[c].IsActive)
                {
                    if (Intersects(player.BoundingBox, Coins[c].CollisionBox))
                    {
                        Coins[c].IsActive = false;
                        ++iPlayerCoins;
                        iPlayerScore += 10;
                        if (fCoinFXrepeatCounter <= 0f)
                        {
                            CoinSound.Play(1f, 0, 0);
                            fCoinFXrepeatCounter = fCoinFXrepeatDelay;
                        }
                    }
                }
            }
        }
        protected void CheckMineHits()
        {
        }
        /// <summary>
        /// Destroys every active enemy and TNT whose box overlaps the band from x 0 to 1280 and y
        /// 30 to 660. Each destroyed target goes through DestroyEnemy or DestroyTNT, so it scores
        /// and explodes as usual.
        /// </summary>
        protected void ExecuteSuperBomb()
        {
            // get rid of all enemies;
            for (int e = 0; e < iTotalMaxEnemies; ++e)
            {
                if (Enemies[e].IsActive)
                {
                    if (Intersects(Enemies[e].BoundingBox,
                        new Rectangle(0, 30, 1280, 630)))
                    {
                        DestroyEnemy(e);
                    }
                }
            }
            for (int i = 0; i < iTotalMaxTNT; ++i)
            {
                if (TNT[i].IsActive)
                {
                    if (Intersects(TNT[i].BoundingBox,
                        new Rectangle(0, 30, 1280, 630)))
                    {
                        DestroyTNT(i);
                    }
                }
            }
            // run super effect
            background.DoSuperBomb();
        }
        /// <summary>
        /// Spreads inactive power-ups ahead of the player, each one further than the last. Each gap
        /// is 3000–9999 (Next excludes the upper bound) and each lane is 30–499.
        /// </summary>
        protected void GeneratePowerup2()
        {
            List<int> inactivePowerUps = new List<int>();
            int iPowerUp;
            for (iPowerUp = 0; iPowerUp < iMaxPowerups; ++iPowerUp)
                if (!powerUps[iPowerUp].IsActive)
                    inactivePowerUps.Add(iPowerUp);
            int iMaxLoops = inactivePowerUps.Count;
            int iRandomPick, iGap;
            // The chain starts 3000 ahead: at position 10000 with gaps 4000 and 5000, items land
            // at 17000 and 22000.
            int iNextLocation = iRealWorldPosition + 3000;
            for (int i = 0; i < iMaxLoops; ++i)
            {
                iRandomPick = rndGen.Next(0, inactivePowerUps.Count);
                iGap = rndGen.Next(3000, 10000);
                powerUps[inactivePowerUps[iRandomPick]].Generate(0, rndGen.Next(30, 500),
                    iNextLocation + iGap);
                iNextLocation += iGap;

            }
        }
        /// <summary>
        /// Moves the storage state machine at most one step per call, so it has to be called on
        /// successive frames to reach ReadyToUse. States outside these five, such as NotSaving,
        /// return immediately.
        /// </summary>
        private void UpdateStorage()
        {

            switch (storageState)
            {
                default: return;

                // Have not yet selected a storage device.
                case StorageState.SelectStorageDevice:

                    // If we are in the UpdateStorage method it means we don't
                    // have a valid storageDevice parameter. If we don't have
                    // a storage device already selected, start the async
                    // invocation to show the storage device selector.
                    if (!Guide.IsVisible)
                    {
                        asyncResult = StorageDevice.BeginShowSelector(null, null);

                        storageState = StorageState.SelectingStorageDevice;
                    }

                    break;


                // In the process of selecting a storage device.
                case StorageState.SelectingStorageDevice:

                    // Wait until the async command to show the storage device
                    // selector has finished. If the user cancels the selector
                    // we will simply try to show it again.
                    if (asyncResult.IsCompleted)
                    {
                        // If the player cancels the selector, EndShowSelector returns no device;
                        // the OpenStorageContainer step then finds it null and goes back to
                        // selection.
                        storageDevice = StorageDevice.EndShowSelector(asyncResult);

                        storageState = StorageState.OpenStorageContainer;
                    }

                    break;


                // Opening the storage container asynchronously so that we can
                // read from or write to it. You can only read and write to an
                // open storage container.
                case StorageState.OpenStorageContainer:

                    // Make sure the device is still connected and open a new
                    // storage container from it.
                    if (storageDevice != null && storageDevice.IsConnected == true)
                    {
                        // This container name is shared by saving and loading, so changing it
                        // would hide existing saves.
                        asyncResult = storageDevice.BeginOpenContainer("DontBeLateForYourDate_StorageContainer",
                            null, null);

                        storageState = StorageState.OpeningStorageContainer;
                    }
                    else
                    {
                        storageState = StorageState.SelectStorageDevice;
                    }

                    break;


                // In the process of opening the storage container.
                case StorageState.OpeningStorageContainer:

                    // Wait until the async command to open the storage
                    // container has completed. This assignes the opened
                    // StorageContainer to our member variable for later use.
                    if (asyncResult.IsCompleted)
                    {
                        storageContainer = storageDevice.EndOpenContainer(asyncResult);

                        storageState = StorageState.ReadyToUse;
                    }

                    break;


                // We have an open storage container that we can now read
                // from or write to without opening and closing it each time.
                case StorageState.ReadyToUse:
                    break;


            }

        }
        /// <summary>
        /// Writes saveData as XML to filename. Without an open container it only requests one and
        /// returns, so the caller has to retry after UpdateStorage reaches ReadyToUse.
        /// </summary>
        private void SaveDataToDrive()
        {
            if (storageContainer == null)
            {
                storageState = StorageState.OpenStorageContainer;
                return;
            }
            try
            {
                // First, if the file already exists, delete it before creating another
                if (storageContainer.FileExists(filename))
                    storageContainer.DeleteFile(filename);
                // Create the file. 
                using (Stream stream = storageContainer.CreateFile(filename))
                {
                    // Convert the object to XML data and put it in the stream
                    XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));

                    // The whole saveData object is serialized, so all public members of
                    // SaveGameData end up in the file.
                    serializer.Serialize(stream, saveData);
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                // The finally block always disposes and drops the container and sets NotSaving,
                // even after an IOException. The next save therefore has to open a new container.
                storageContainer.Dispose();
                storageContainer = null;
                storageState = StorageState.NotSaving;
            }
        }
        /// <summary>
        /// Reads filename and replaces saveData, repairing missing arrays and applying trial
        /// limits. It follows the same container rule as SaveDataToDrive.
        /// </summary>
        private void LoadData()
        {
            if (storageContainer == null)
            {
                storageState = StorageState.OpenStorageContainer;
                return;
            }
            try
            {
                // Open the file.
                using (Stream stream = storageContainer.OpenFile(filename, FileMode.Open, FileAccess.Read))
                {
                    // Convert the XML data to an object
                    XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));

                    // saveData is replaced only after deserialization succeeds, so a missing file
                    // (FileNotFoundException is an IOException) or bad XML leaves the current data
                    // untouched.
                    loadedData = (SaveGameData)serializer.Deserialize(stream);
                    saveData = loadedData;
                    // A save without UnlockedLevel gets 30 fresh entries for both unlocks and
                    // scores, with only level 0 unlocked. Any scores already loaded are dropped.
                    if (saveData.UnlockedLevel == null)// just convert a corrupted save
                    {
                        saveData.UnlockedLevel = new int[30];
                        saveData.LevelScore = new int[30];
                        for (int i = 0; i < 30; ++i)
                        {
                            saveData.UnlockedLevel[i] = 0;
                            saveData.LevelScore[i] = 0;
                        }
                        saveData.UnlockedLevel[0] = 1;
                    }
                    // A missing upgrade array becomes four zeros, so later code can index it
                    // without a null check.
                    if (saveData.UpgradesPurchased == null)
                    {
                        saveData.UpgradesPurchased = new int[4];
                        for (int i = 0; i < 4; ++i)
                        {
                            saveData.UpgradesPurchased[i] = 0;
                        }
                    }
                    // In trial mode indices 3–29 are re-locked and their scores cleared on every
                    // load, leaving only levels 0–2 as saved.
                    if (Globals.gamerServices.IsTrialMode == true)
                    {
                        for (int i = 0; i < 30; ++i)
                        {
                            if (i >= 3)
                            {
                                saveData.UnlockedLevel[i] = 0;
                                saveData.LevelScore[i] = 0;
                            }
                        }
                    }
                }
              
            }
            catch (IOException)
            {
            }
            // A save that isn't whole XML is skipped like a missing one: the fresh data stays.
            catch (InvalidOperationException)
            {
            }
            finally
            {
                // As in SaveDataToDrive, the container is released and the state set to NotSaving
                // whether the load succeeded or not.
                storageContainer.Dispose();
                storageContainer = null;
                storageState = StorageState.NotSaving;
            }
        } // LoadData
    }

}
