/*
 * Turns a word from sCoinWords into a run of coin waves, one character per call to
 * GenerateCoinLetters, by placing a fixed pattern of entries from the Coins array ahead of
 * background2's current BackgroundRealWorldPos. The cursor fields iCurrentCoinWord and
 * iCurrentCoinWordPos carry over between calls. A value of -1 means begin the word picked by
 * iLevelSelected, -2 blocks new waves, and any other value is the index of the character placed
 * last. Each wave also moves iNextCoinWave to a point past the coins it has just placed. The two
 * power-up helpers reset the powerUps array and check whether every slot flagged Required has been
 * Collected.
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
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region "SpellWords"

        /// <summary>
        /// Places one wave of coins for the next character of the current word and moves the cursor
        /// on. The character picks a hard-coded layout. Each Generate call in it gets an x value, a
        /// y value and the same third argument, BackgroundRealWorldPos plus iExtraSpace, so all
        /// coins in a wave share one base position and differ only in x and y. Coin slots that a
        /// layout does not name are not touched by this call. Coins must have at least 17 entries,
        /// because the M, N, Q and W layouts reach index 16.
        /// </summary>
        protected void GenerateCoinLetters()
        {
            // Stop us creating too many waves we don't have time for
            if (iCurrentCoinWordPos == -2)
            {
                // Returning here also skips the iNextCoinWave assignment at the end of the method,
                // so that field keeps its earlier value for as long as the cursor stays at -2. No
                // coins are placed and the word index is not read.
                return;
            }

            // Just starting 
            if (iCurrentCoinWordPos == -1)
            {
                // The word index is taken from iLevelSelected only when a word starts. Changing
                // the level part-way through a word therefore has no effect until the current word
                // has finished. iLevelSelected must be a valid index into sCoinWords, or the
                // Substring read below fails on the array lookup.
                iCurrentCoinWord = iLevelSelected;
                // The value is already -1 on this path. The increment below then takes it to 0,
                // the first character of the word.
                iCurrentCoinWordPos = -1;
            }

            // Moves from the last character placed to the one to place now. For a word "AB", the
            // first call goes from -1 to 0 and reads "A", and the second goes from 0 to 1 and
            // reads "B".
            iCurrentCoinWordPos++;

            // Just the letters to spell out
            string sProcessing = sCoinWords[iCurrentCoinWord].Substring(iCurrentCoinWordPos, 1);

            // On the final character the cursor is wound back so that the next call starts the
            // word again. For "AB", the second call reads index 1, which equals Length - 1, so the
            // cursor becomes -1 and a third call places "A" again. A one-character word resets on
            // every call. An empty word would make the Substring above throw, because index 0 is
            // already past its end.
            if (iCurrentCoinWordPos == (sCoinWords[iCurrentCoinWord].Length - 1))
            {
                // This must be -1 and not 0. The -1 branch at the top is the only place that
                // reloads iCurrentCoinWord from iLevelSelected.
                iCurrentCoinWordPos = -1;
            }

            // Added to BackgroundRealWorldPos for every coin, and added again when iNextCoinWave
            // is set after the switch, so changing it moves the wave and the next-wave point
            // together. For example, with BackgroundRealWorldPos at 10000, every coin gets 12000
            // and iNextCoinWave becomes 10000 + 2000 + 2000 = 14000.
            int iExtraSpace = 2000;  // Gives extra time before it appears.

            // Matches on an exact one-character string, and the match is case-sensitive. Lowercase
            // letters, punctuation and the digits 0, 8 and 9 match no case and place no coins. The
            // iNextCoinWave assignment after the switch still runs for them, so they still use up
            // a wave's spacing.
            switch (sProcessing)
            {
                // Basic patterns, before using the character map generation.
                case "1":
                    // The digit layouts are wider than the letters. Their x values run from 0 up
                    // to 1900, and they use three heights: 315, 450 and 575.
                    Coins[0].Generate(0, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(400, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(200, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(900, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(700, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;


                // Mirrors "1" in height: the 575 and 315 rows swap, so slots 0, 1 and 4 change
                // height while slots 2 and 3 stay at 450 with the same x values.
                case "2":
                    Coins[0].Generate(0, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(400, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(200, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(900, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(700, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;


                // Uses slots 0, 1, 3, 4 and 5. Slot 2 is not placed by this layout. Heights
                // alternate 315, 450, 575 and 315 across x values from 0 to 1000.
                case "3":
                    Coins[0].Generate(0, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(500, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(1000, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(200, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[5].Generate(700, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Four coins along the 315 row, 500 apart (x 0, 500, 1000 and 1500), plus two more
                // below the first one at (0, 450) and (0, 575).
                case "4":
                    Coins[0].Generate(000, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(500, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(1000, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(1500, 315, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(000, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(000, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // The same four-across spacing as "4", but on the 575 row, with slots 5 and 6 at
                // (0, 450) and (700, 315).
                case "5":
                    Coins[0].Generate(000, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(500, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(1000, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(1500, 575, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(000, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(700, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Four across at x 0, 500, 1000 and 1500. The two end coins sit at 450 and the
                // middle pair at 575, while slots 5 and 6 repeat the positions used in "5".
                case "6":
                    Coins[0].Generate(000, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(500, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(1000, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(1500, 450, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(000, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(700, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // The largest wave, with 12 coins in slots 0, 1 and 3 to 12. The first four run
                // along the 450 row at x 0, 500, 1000 and 1500. The second group sits at 150, 650,
                // 1150 and 1750, and the third at 300, 800, 1300 and 1900. Both of these groups go
                // 315, 575, 575 and 315 in height from left to right.
                case "7":
                    Coins[0].Generate(000, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(500, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(1000, 450, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(1500, 450, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(150, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(650, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(1150, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[8].Generate(1750, 315, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[9].Generate(300, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[10].Generate(800, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[11].Generate(1300, 575, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[12].Generate(1900, 315, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // A space still places coins. It puts four on the 470 row, the bottom row of the
                // letter grid, between x 0 and 300.
                case " ":
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[6].Generate(150, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(200, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[13].Generate(300, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // The letter layouts share one grid. Columns are at x 0, 70, 140 and 210, plus 280
                // for the wider letters, and rows are at y 150, 230, 310, 390 and 470, 80 apart.
                // Slot numbers roughly rise from left to right, with 0 to 4 usually down the left
                // column, but a slot is not tied to one cell. For "A", the sides run from 230 down
                // to 470, the peak is the pair at y 150, and the 310 row forms the bar.
                case "A":
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(070, 310, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[7].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[8].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[10].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[11].Generate(210, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[12].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(210, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // A full left column in slots 0 to 4, and bars at 150, 310 and 470 across x 70 and
                // 140. The right column has only 230 and 390, leaving its corners open.
                case "B":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(070, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[10].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[11].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[13].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // The left column without its corners (230 to 390), and top and bottom rows from x
                // 70 to 210. The right side has nothing between those two rows.
                case "C":
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[10].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[11].Generate(210, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(210, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // A full left column, top and bottom rows at x 70 and 140, and a right column from
                // 230 to 390 with no corner coins.
                case "D":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[7].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[10].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[11].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[12].Generate(210, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // A full left column with three bars at 150, 310 and 470. Only the top and bottom
                // bars reach x 210, and the middle bar stops at 140.
                case "E":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(70, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[10].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[11].Generate(210, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[13].Generate(210, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // The E layout with the bottom bar removed and no coin at (210, 310). The top bar
                // still reaches x 210.
                case "F":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(70, 310, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[11].Generate(210, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // A full left column, top and bottom rows, and a middle stub at (140, 310). The
                // right column covers 150, 310, 390 and 470, so only its 230 cell is empty.
                case "G":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[10].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[11].Generate(210, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[12].Generate(210, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[14].Generate(210, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Full columns at x 0 and 210, joined by the 310 row at x 70 and 140. Slots 5, 7,
                // 8 and 10 are not used, and the right column takes slots 11 to 15.
                case "H":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[6].Generate(70, 310, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[9].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[11].Generate(210, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[12].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(210, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[14].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[15].Generate(210, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Only three columns wide: a centre column at x 70 from 150 to 470, with end coins
                // at x 0 and 140 on the top and bottom rows.
                case "I":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(70, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(70, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[8].Generate(70, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[10].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[11].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // A right column at x 210 from 150 to 390. It turns through (140, 470) and (70,
                // 470) to end at (0, 390), and uses slots 3 to 9.
                case "J":
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[5].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(210, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[8].Generate(210, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // A full left column and a joint at (70, 310). Arms run through (140, 230) and
                // (140, 390) out to (210, 150) and (210, 470).
                case "K":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[6].Generate(070, 310, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[8].Generate(140, 230, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[9].Generate(140, 390, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[11].Generate(210, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[13].Generate(210, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // A full left column and the bottom row out to x 210, using the slots whose
                // positions match those cells in E.
                case "L":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[7].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[10].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[13].Generate(210, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Five columns wide, with full columns at x 0 and 280 in slots 0 to 4 and 12 to
                // 16. The middle steps 230, 310 and 230 across x 70, 140 and 210.
                case "M":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[6].Generate(070, 230, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[11].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[12].Generate(280, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(280, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[14].Generate(280, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[15].Generate(280, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[16].Generate(280, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // The same outer columns as M, but the middle runs 230, 310 and 390 from x 70 to
                // 210, so it slopes down from left to right.
                case "N":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[6].Generate(070, 230, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[11].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[12].Generate(280, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(280, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[14].Generate(280, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[15].Generate(280, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[16].Generate(280, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // A ring with its corners empty. The left and right columns run from 230 to 390,
                // and the top and bottom rows sit at x 70 and 140.
                case "O":
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[10].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[12].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(210, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[14].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // A full left column, bars at 150 and 310 out to x 140, and one coin at (210, 230)
                // joining them on the right.
                case "P":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(070, 310, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[12].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // The O layout plus two more coins at (105, 400) and (175, 530), which sit off the
                // grid. The 530 height is lower than any row the other letters use.
                case "Q":
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[10].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[12].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(210, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[14].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[15].Generate(105, 400, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[16].Generate(175, 530, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // The P layout with two more coins, (140, 390) and (210, 470), running down and
                // right from the middle bar. The last one goes in slot 15.
                case "R":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(070, 310, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[10].Generate(140, 390, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[12].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[15].Generate(210, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Three bars at 150, 310 and 470 across x 70 and 140, a left coin at (0, 230) and
                // a right coin at (210, 380). The ends sit at (0, 460) and (210, 160), so some
                // heights are 10 off the grid rows.
                case "S":
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[4].Generate(000, 460, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(70, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(070, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(070, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[10].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[11].Generate(210, 160, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[14].Generate(210, 380, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // The top row from x 0 to 280, with a centre column at x 140 running down to 470.
                // It is five columns wide.
                case "T":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[1].Generate(070, 150, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[5].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[6].Generate(140, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[8].Generate(140, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[10].Generate(210, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[11].Generate(280, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Left and right columns from 150 to 390, and the bottom row at x 70 and 140 with
                // both bottom corners left empty.
                case "U":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(000, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(000, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(000, 390, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[7].Generate(70, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[10].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[11].Generate(210, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[12].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(210, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[14].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Uses half steps of 35 in x. Each coin moves 35 across and 80 down to the point
                // at (140, 470), then 35 across and 80 up to (280, 150).
                case "V":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(035, 230, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[7].Generate(070, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[8].Generate(105, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[10].Generate(175, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[11].Generate(210, 310, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[12].Generate(245, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(280, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // The widest letter, spanning x 0 to 430. The outer strokes move 20 per row, from
                // x 0 to 80 going down on the left and from 430 to 350 on the right. The bottom
                // zigzags 470, 390, 470, 390 and 470 through x 80, 155, 210, 280 and 350.
                case "W":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[1].Generate(020, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(040, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(060, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[4].Generate(080, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[6].Generate(155, 390, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[8].Generate(210, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[11].Generate(280, 390, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[12].Generate(430, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(410, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[14].Generate(390, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[15].Generate(370, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[16].Generate(350, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Corners at x 0 and 280 on rows 150 and 470, joined through (70, 230), (70, 390),
                // (210, 230) and (210, 390) to the centre at (140, 310). Slot 4 is set before 2
                // and 3, and order within a case does not change the result.
                case "X":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[2].Generate(070, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(070, 390, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[7].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[10].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[11].Generate(210, 390, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[12].Generate(280, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(280, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Arms from (0, 150) and (280, 150) run through (70, 230) and (210, 230) and meet
                // at (140, 310). A stem continues down to 470.
                case "Y":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[2].Generate(070, 230, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[7].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[8].Generate(140, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[10].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[12].Generate(280, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;

                // Top and bottom rows run from x 0 to 280, and the diagonal goes (210, 230), (140,
                // 310), (70, 390). Slots 10 to 14 are set out of numeric order.
                case "Z":
                    Coins[0].Generate(000, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[4].Generate(000, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[1].Generate(070, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[2].Generate(070, 390, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[3].Generate(070, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[5].Generate(140, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[7].Generate(140, 310, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[9].Generate(140, 470, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[14].Generate(210, 150, background2.BackgroundRealWorldPos + iExtraSpace);

                    Coins[10].Generate(210, 230, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[11].Generate(210, 470, background2.BackgroundRealWorldPos + iExtraSpace);


                    Coins[12].Generate(280, 150, background2.BackgroundRealWorldPos + iExtraSpace);
                    Coins[13].Generate(280, 470, background2.BackgroundRealWorldPos + iExtraSpace);
                    break;
            }
            // Give us 2 seconds before doing another wave
            iNextCoinWave = background2.BackgroundRealWorldPos + iExtraSpace + 2000;

        }
        #endregion

        /// <summary>
        /// Puts every one of the 16 power-up slots back to an unused state, Required and Collected
        /// included. Straight after this call DidWeCollectEverything returns true until something
        /// is marked Required again.
        /// </summary>
        protected void ClearPowerups()
        {
            // The loop is bounded by iMaxPowerups, so powerUps must hold at least that many
            // entries. With iMaxPowerups at zero nothing is reset.
            for (int x = 0; x < iMaxPowerups; x++)
            {
                // Active and visible are separate flags, and both are cleared so that the slot is
                // neither live nor shown.
                powerUps[x].IsActive = false;
                powerUps[x].IsVisible = false;
                // Cost goes back to 0 as part of the unused state.
                powerUps[x].Cost = 0;
                // Both of these flags need clearing. A leftover Required with Collected false
                // would keep DidWeCollectEverything returning false after the reset.
                powerUps[x].Required = false;
                powerUps[x].Collected = false;
                // Called on each slot after its flags have been reset.
                powerUps[x].ClearLocations();
            }
        }

        /// <summary>
        /// Returns true when none of the 16 power-ups is both Required and not yet Collected.
        /// A slot that is Collected but not Required makes no difference, and if nothing is
        /// Required the result is true.
        /// </summary>
        protected bool DidWeCollectEverything()
        {
            // The flag can only move from true to false. Once any slot fails the check, nothing
            // later sets it back.
            bool bResult = true;
            // Every slot is visited even after a failing one is found, and the answer does not
            // depend on which slot failed or how many did.
            for (int x = 0; x < iMaxPowerups; x++)
            {
                // For example, Required true with Collected false gives false. Required false with
                // Collected false is ignored, and so is Required true with Collected true.
                if (powerUps[x].Required == true && powerUps[x].Collected == false)
                {
                    bResult = false;
                }
            }
            // A single yes-or-no answer. The caller cannot tell from it which power-ups, or how
            // many, are still outstanding.
            return bResult;
        }
    }
}
