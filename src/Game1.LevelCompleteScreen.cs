/*
 * Draws the level-complete dialogue screen for the selected level, and works out a progress height
 * from the saved unlock flags. The drawing routine reads shared game fields: the selected level
 * index, the safe-mode flag, the next-level string and the trial flag from Globals.gamerServices.
 * It layers sprites and text into the SpriteBatch it is given, so the caller must already have
 * called Begin on that batch and must call End afterwards. The height routine reads only
 * saveData.UnlockedLevel and returns a number without changing any state. The two routines do not
 * call each other and share no fields.
 */
#region Using Statements
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace Dont_Be_Late
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // Draw task once the player has completed it
        protected void DrawLevelCompleteScreen(SpriteBatch spriteBatch)
        {
            // Both lines start empty. A case that sets only one line leaves the second empty, and
            // drawing an empty string shows nothing, so every case can make the same two
            // DrawString calls.
            string sTalkingText1 = "";
            string sTalkingText2 = "";

            // Pick which task to show, 20 in all.
            switch (iCurrentMenuLevelSelected)
            {
                case 0:
                    sTalkingText1 = "Hi, come on in.";
                    sTalkingText2 = "I'm glad to see you made it on time.";
                    // The background is the first sprite and covers the whole 1280x720 frame.
                    // Under the batch's default deferred ordering, each later Draw call appears
                    // over it.
                    spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White);
                    // The pose is drawn only when iSafeMode is exactly 0. Any other value leaves
                    // out the character but draws every other layer unchanged.
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose2, new Rectangle(650, 92, 600, 569), Color.White);
                    // The talk box is drawn after the pose so it sits on top where they overlap.
                    // Its right edge is at 120 + 642 = 762, which passes this pose's left edge at
                    // 650.
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    // In trial mode the buy banner fills y 535 to 591. That is below the
                    // level-complete banner, which ends at 450 + 74 = 524, and above the continue
                    // prompt at y 600.
                    if (Globals.gamerServices.IsTrialMode)
                    {
                        spriteBatch.Draw(t2dBuyGameGraphic, new Rectangle(290, 535, 292, 56), Color.White);
                    }
                    // Only the first three cases draw this banner and the trial extras around it.
                    // From case 3 on, each case draws only the dialogue layout.
                    spriteBatch.Draw(t2dLevelCompleteGraphic, new Rectangle(220, 450, 447, 74), Color.White);
                    // The unlock graphic needs all three conditions together: a non-empty
                    // next-level string, trial mode and the level index test.
                    if (sNextLevelUnlocked.Length > 0)
                    {
                        if (Globals.gamerServices.IsTrialMode)
                        {
                            if (iCurrentMenuLevelSelected == 2)
                                spriteBatch.Draw(t2dBuyToUnlockGraphic, new Rectangle(330, 550, 334, 267), Color.White);
                        }
                    }
                    break;
                // Case 1 has a single spoken line, so the empty second string draws nothing at y
                // 160.
                case 1:
                    sTalkingText1 = "Hi, follow me.";
                    sTalkingText2 = "";
                    spriteBatch.Draw(t2dTaskBackground2, new Rectangle(0, 0, 1280, 720), Color.White);
                    // The pose rectangles put the character's feet near the same baseline. Each y
                    // value is about 660 minus the height, for example 78 + 582 = 660 here and 92
                    // + 569 = 661 in case 0.
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose4, new Rectangle(700, 78, 613, 582), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    if (Globals.gamerServices.IsTrialMode)
                    {
                        spriteBatch.Draw(t2dBuyGameGraphic, new Rectangle(290, 535, 292, 56), Color.White);
                    }
                    spriteBatch.Draw(t2dLevelCompleteGraphic, new Rectangle(220, 450, 447, 74), Color.White);
                    if (sNextLevelUnlocked.Length > 0)
                    {
                        if (Globals.gamerServices.IsTrialMode)
                        {
                            if (iCurrentMenuLevelSelected == 2)
                                spriteBatch.Draw(t2dBuyToUnlockGraphic, new Rectangle(330, 550, 334, 267), Color.White);
                        }
                    }
                    break;
                // Case 2 is the only case whose index matches the inner level check in its own
                // branch, so only this case can draw the unlock graphic.
                case 2:
                    sTalkingText1 = "Hi, come on in.";
                    sTalkingText2 = "I hope the police did not bother you.";
                    spriteBatch.Draw(t2dTaskBackground3, new Rectangle(0, 0, 1280, 720), Color.White);
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose6, new Rectangle(700, 60, 550, 600), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    if (Globals.gamerServices.IsTrialMode)
                    {
                        spriteBatch.Draw(t2dBuyGameGraphic, new Rectangle(290, 535, 292, 56), Color.White);
                    }
                    spriteBatch.Draw(t2dLevelCompleteGraphic, new Rectangle(220, 450, 447, 74), Color.White);
                    if (sNextLevelUnlocked.Length > 0)
                    {
                        if (Globals.gamerServices.IsTrialMode)
                        {
                            if (iCurrentMenuLevelSelected == 2)
                                spriteBatch.Draw(t2dBuyToUnlockGraphic, new Rectangle(580, 160, 167, 133), Color.White);
                        }
                    }
                    break;
                // From here on each case draws only the shared dialogue layout, with no trial-mode
                // or level-complete sprites.
                case 3:
                    sTalkingText1 = "Hi, come on in.";
                    sTalkingText2 = "You are just in time.";
                    spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White);
                    // Pose textures are reused across levels, and each one keeps the same
                    // rectangle wherever it appears. For example, t2dPose7 is at (720,76,535,584)
                    // in cases 3 and 9, and t2dPose8 is at (720,87,604,573) in cases 4 and 8. If a
                    // pose image changes, every case that uses it needs the same update.
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose7, new Rectangle(720, 76, 535, 584), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 4:
                    sTalkingText1 = "Excellent, you made it on time.";
                    sTalkingText2 = "I'm really looking forward to the concert.";
                    spriteBatch.Draw(t2dTaskBackground4, new Rectangle(0, 0, 1280, 720), Color.White);
                    // This pose reaches x 720 + 604 = 1324, so its rightmost 44 pixels fall past
                    // the 1280-wide frame.
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose8, new Rectangle(720, 87, 604, 573), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 5:
                    sTalkingText1 = "Yeah, you made it.";
                    sTalkingText2 = "Let's eat.";
                    spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White);
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose9, new Rectangle(720, 33, 576, 628), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 6:
                    sTalkingText1 = "Excellent timing.";
                    sTalkingText2 = "Let's eat by the pool.";
                    spriteBatch.Draw(t2dTaskBackground2, new Rectangle(0, 0, 1280, 720), Color.White);
                    // This pose is shorter, at 529 pixels, so it starts lower at y 131 to keep its
                    // bottom at 660.
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose10, new Rectangle(720, 131, 558, 529), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 7:
                    sTalkingText1 = "Excellent, you made it on time.";
                    sTalkingText2 = "I'm looking forward to this.";
                    spriteBatch.Draw(t2dTaskBackground3, new Rectangle(0, 0, 1280, 720), Color.White);
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose5, new Rectangle(720, 75, 535, 584), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 8:
                    sTalkingText1 = "Come on in.";
                    sTalkingText2 = "I'm looking forward to watching the movie.";
                    spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White);
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose8, new Rectangle(720, 87, 604, 573), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 9:
                    sTalkingText1 = "I'm glad you made it on time.";
                    sTalkingText2 = "I love ice cream.";
                    spriteBatch.Draw(t2dTaskBackground4, new Rectangle(0, 0, 1280, 720), Color.White);
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose7, new Rectangle(720, 76, 535, 584), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 10:
                    sTalkingText1 = "The car is looking nice and clean.";
                    sTalkingText2 = "Come on in.";
                    spriteBatch.Draw(t2dTaskBackground2, new Rectangle(0, 0, 1280, 720), Color.White);
                    // This is the tallest pose, at 651 pixels. It starts at y 9, so its bottom
                    // still lands on the 660 baseline.
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose1, new Rectangle(700, 9, 597, 651), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 11:
                    sTalkingText1 = "Cupcakes are so yummy.";
                    sTalkingText2 = "Come on in.";
                    spriteBatch.Draw(t2dTaskBackground3, new Rectangle(0, 0, 1280, 720), Color.White);
                    // t2dPose9 repeats the rectangle from case 5, (720,33,576,628).
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose9, new Rectangle(720, 33, 576, 628), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 12:
                    sTalkingText1 = "That is a good movie you chose.";
                    sTalkingText2 = "Come on in.";
                    spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White);
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose2, new Rectangle(650, 92, 600, 569), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 13:
                    sTalkingText1 = "I can't wait to see them live !!";
                    sTalkingText2 = "";
                    spriteBatch.Draw(t2dTaskBackground4, new Rectangle(0, 0, 1280, 720), Color.White);
                    // t2dPose11 uses the same rectangle as t2dPose2 in cases 0, 12 and 18, which
                    // is (650,92,600,569).
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose11, new Rectangle(650, 92, 600, 569), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 14:
                    sTalkingText1 = "I can't wait to try the burger.";
                    sTalkingText2 = "";
                    spriteBatch.Draw(t2dTaskBackground2, new Rectangle(0, 0, 1280, 720), Color.White);
                    // This pose reaches x 700 + 636 = 1336, so 56 pixels of it lie outside the
                    // 1280-wide background.
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose12, new Rectangle(700, 56, 636, 604), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 15:
                    sTalkingText1 = "I love pink doughnuts.";
                    sTalkingText2 = "";
                    spriteBatch.Draw(t2dTaskBackground3, new Rectangle(0, 0, 1280, 720), Color.White);
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose13, new Rectangle(700, 81, 611, 580), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                // Cases 16 and 17 say the same single line and differ only in background and pose.
                case 16:
                    sTalkingText1 = "Follow me.";
                    sTalkingText2 = "";
                    spriteBatch.Draw(t2dTaskBackground2, new Rectangle(0, 0, 1280, 720), Color.White);
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose4, new Rectangle(700, 78, 613, 582), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 17:
                    sTalkingText1 = "Follow me.";
                    sTalkingText2 = "";
                    spriteBatch.Draw(t2dTaskBackground4, new Rectangle(0, 0, 1280, 720), Color.White);
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose6, new Rectangle(700, 60, 550, 600), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                case 18:
                    sTalkingText1 = "I hope you picked a good movie to watch.";
                    sTalkingText2 = "";
                    spriteBatch.Draw(t2dTaskBackground1, new Rectangle(0, 0, 1280, 720), Color.White);
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose2, new Rectangle(650, 92, 600, 569), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
                // This is the last case; the switch has no default branch. An index outside 0 to
                // 19 matches nothing, so the method draws nothing at all, not even the background.
                case 19:
                    sTalkingText1 = "Ahh, thank you, that is beautiful.";
                    sTalkingText2 = "I am now officially your girlfriend.";
                    spriteBatch.Draw(t2dTaskBackground4, new Rectangle(0, 0, 1280, 720), Color.White);
                    // This pose starts further left, at x 550, so the talk box drawn next covers
                    // more of it (x 550 to 762).
                    if (iSafeMode == 0) spriteBatch.Draw(t2dPose15, new Rectangle(550, 65, 628, 596), Color.White);
                    spriteBatch.Draw(t2dTaskTalkHighlight, new Rectangle(120, 100, 642, 254), Color.White);
                    spriteBatch.Draw(t2dAtoContinue, new Rectangle(335, 600, 213, 36), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText1, new Vector2(130, 130), Color.White);
                    spriteBatch.DrawString(TalkingFont, sTalkingText2, new Vector2(130, 160), Color.White);
                    break;
            }
        }

        // Work out the height of the progress shadow from the highest unlocked level
        protected int WorkOutShadowProgress()
        {
            // The value -1 stays when no flag in the array equals 1, meaning no level is unlocked.
            int iHighestUnlocked = -1;
            // This starting value is overwritten on both branches below. 441 is the full height
            // that the else branch counts down from.
            int iMoveHeight = 441;

            // The scan runs from index 20 down to 0, so UnlockedLevel must have at least 21
            // entries. The first index holding 1 is the highest unlocked level. Any value other
            // than 1 counts as locked.
            for (int i = 20; i > -1; i--)
            {
                if (saveData.UnlockedLevel[i] == 1)
                {
                    iHighestUnlocked = i;
                    break;
                }
            }

            // When the top index is unlocked the height is exactly 0. The general formula would
            // give 441 - 20 * 22 = 1 instead.
            if (iHighestUnlocked == 20)
            {
                iMoveHeight = 0;
            }
            else
            {
                // The decrement and the +1 below cancel out, so the result is 441 - highest * 22.
                // With highest 5, the index drops to 4 and the height is 441 - 5 * 22 = 331. With
                // highest 0 it is 441, and with highest 19 it is 23. With nothing unlocked, -1
                // becomes -2 and the height is 441 + 22 = 463.
                iHighestUnlocked--;
                iMoveHeight = 441 - ((iHighestUnlocked + 1) * 22);
            }

            // Each extra unlocked level lowers the returned height by 22 pixels. The range runs
            // from 463 with nothing unlocked down to 0 with index 20 unlocked.
            return iMoveHeight;
        }
    }
}
