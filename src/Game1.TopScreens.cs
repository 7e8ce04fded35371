/*
 * Builds the layout for the level chosen by iLevelSelected. It picks and sets up a looping music
 * instance, enables and prices the pickups that level uses, and starts gameClockTimer. It then
 * grows background2 by a long run of LoadaScreenOrder calls and places pickups along the way. Each
 * AddLocation reads background2.GetCurrentLength() just before the next append, so a pickup's x is
 * an offset from the length reached at that moment. ClearPowerups runs first, then exactly one of
 * twenty cases does all the work. Near the end, TimeRemaining.MaxValue is fixed to the length so
 * far, so the last four appends lie beyond it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO.IsolatedStorage; 


namespace Dont_Be_Late
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Uses shared Game1 state rather than parameters: it reads iLevelSelected and writes
        /// powerUps, GameMusicLoop, gameClockTimer, background2 and TimeRemaining. powerUps is
        /// indexed up to 15 here, so it must hold at least sixteen entries or an out-of-range
        /// exception is thrown part way through a case. GameMusic1 to GameMusic3 are dereferenced
        /// with CreateInstance before anything else in a case, so a null one throws before any
        /// screen is appended. A value of iLevelSelected outside 0 to 19 matches no case, so
        /// nothing after ClearPowerups runs.
        /// </summary>
        protected void GenerateTopScreens()
        {
            // Runs before any per-level assignment, so every flag, cost and location set below is
            // applied after it rather than being undone by it. Moving it lower in the method would
            // reset settings this method has just made for the chosen level.
            ClearPowerups();
            // There is no default branch. Levels 0 to 19 each have a hand-written case with the
            // same skeleton: music, required pickup pair, index 0, index 15, clock, then the
            // layout. Changing the pattern itself therefore means editing every case separately.
            switch (iLevelSelected)
            {
                // Level 0's required pair is indices 3 and 1, which alternate along the whole
                // layout. The level opens by placing a required pickup on the first body screen,
                // as levels 1 and 2 also do; levels 3 to 19 open differently.
                case 0:
                    {

                        // A fresh instance is created from GameMusic1 on every run of this case
                        // and stored in GameMusicLoop. Looping and volume are set here, but
                        // nothing in this method starts playback. Across all twenty cases the
                        // source cycles GameMusic1, GameMusic2, GameMusic3 as the level goes 0, 1,
                        // 2, 3…, so level n uses GameMusic(n mod 3 + 1). Level 7 gives 7 mod 3 =
                        // 1, hence GameMusic2, which matches that case.
                        GameMusicLoop = GameMusic1.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        // Volume .3 goes with GameMusic1 and GameMusic2 in every case, while each
                        // GameMusic3 case uses .7 instead.
                        GameMusicLoop.Volume = .3f;
                          // Pickup 3 is one of the two marked Required for level 0, at cost 20.
                          // The same four properties are set on each required pickup before any
                          // location is added to it.
                          powerUps[3].IsActive = true;
                        powerUps[3].IsVisible = true;
                        powerUps[3].Required = true;
                        powerUps[3].Cost = 20;
                        
                        // Pickup 1 is the other required pickup for level 0, at cost 25. Levels 7
                        // and 16 make it required again at costs 32 and 45.
                        powerUps[1].IsActive = true;
                        powerUps[1].IsVisible = true;
                        powerUps[1].Required = true;
                        powerUps[1].Cost = 25;
                        
                        // Index 0 is set up identically in every case: Cost 0 and ReoccuringType
                        // true, with Required left unassigned. It is the index placed most often
                        // in each layout, always at x offset 300 and a y of 280, 412 or 540.
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        // ReoccuringType is assigned only on index 0 in this method; no other
                        // index has it set here.
                        powerUps[0].ReoccuringType = true;
                        
                        // Index 15 gets IsActive, IsVisible and Cost 0, but Required and
                        // ReoccuringType are not assigned for it here. Those two properties keep
                        // whatever value ClearPowerups or earlier code left on that entry.
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;
                        
                        // The clock is started before any screen is appended. Levels 0 to 7 all
                        // pass 134. Later levels pass 130, 137, 135, 127, 125, 120, 115 or 110,
                        // the smallest being on level 19.
                        gameClockTimer.start(134);
                        // This is the only call in each case whose second argument is 1. The body
                        // appends all pass 0 and the very last append passes 2.
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // The length is read before screen 1 is appended, so x is measured from
                        // the length at that moment. If GetCurrentLength returns 3200 here,
                        // powerUps[1] gets location (4052, 280). Swapping this line with the next
                        // would measure from the length after screen 1 instead, and move the
                        // pickup by whatever that append adds.
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Every required pickup in this method is placed at +852, 280 right before
                        // an append whose id equals the pickup's index. Here powerUps[1] goes with
                        // screen 1; below, powerUps[3] goes with screen 3.
                        background2.LoadaScreenOrder(1, 0);
                        // Id 15 follows each non-zero id other than 16 throughout the method, so
                        // the layout is built from repeating id, 15, 0 units. An AddLocation for
                        // index 0 usually sits after the 0 of such a unit.
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Index 0 uses offset 300 instead of 852. Because the length is read just
                        // before a (0,0) append, the pickup is 300 past the point where that
                        // append starts. With a length of 6000 this call adds (6300, 540).
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[3] was positioned on the line above at +852, 280 before this
                        // append. This mirrors the powerUps[1] placement earlier, and from here
                        // the two required indices take turns.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Uses y 412, the middle of the three heights index 0 is placed at.
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        // Plain (0,0) appends with no placement between them only add spacing.
                        // Each one changes what GetCurrentLength returns to the next AddLocation,
                        // so inserting or removing one shifts every later pickup.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Three (0,0) appends separate this index 0 pickup at 280 from the one at
                        // 412 above, a wider gap than any other pair of index 0 pickups in this
                        // section.
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Second placement of powerUps[1]; AddLocation is called on the same entry
                        // again with a new x, so one pickup entry collects several locations along
                        // the level.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Appending 3 right after the pickup placement keeps the pairing of
                        // required index and id. Placing powerUps[3] after this line instead would
                        // measure from the length after screen 3 and its pickup would land farther
                        // along.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 14 is appended here with no AddLocation aimed at it. powerUps[14]
                        // is not among the indices this case sets up, so only the 15 and 0 that
                        // follow complete the unit.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        // Measured after the 15 and before a (0,0) append, the same relative spot
                        // as the other index 0 pickups that follow a unit.
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // The index 0 pickup just above was measured before this append, so it
                        // lands 300 into screen 8, not into a (0,0) append. Screen 8 carries no
                        // required pickup in level 0.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 2 and its 15 end this stretch with no pickup placed on screen 2.
                        // The next AddLocation reads the length after both.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[1] placed for the last time in level 0, measured just before
                        // this append.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // powerUps[15] is placed once per level, at +300, 280, measured just
                        // before the only append of id 16 in the case. Unlike other non-zero ids,
                        // 16 is not followed by a 15.
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // TimeRemaining.MaxValue was set just above from the length including
                        // screen 16. The three (0,0) appends from here and the final (0,2) are
                        // therefore not counted in it. Moving that assignment below these calls
                        // would raise MaxValue by whatever these four appends add.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // The closing append with second argument 2 ends every case; nothing is
                        // placed after it.
                        background2.LoadaScreenOrder(0, 2);
                        // C# does not allow one non-empty case to fall into the next, so each case
                        // ends with a break.
                        break;
                    }
                // Level 1's required pair is 2 at cost 18 and 8 at cost 25, with the same clock
                // value, 134, as level 0.
                case 1:
                    {
                         // GameMusic2 at .3, following the mod 3 cycle from level 0's GameMusic1.
                         GameMusicLoop = GameMusic2.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;
                        // Pickup 2 is required again in levels 5, 10 and 16, with costs 17, 25 and
                        // 20 there; each case assigns its own cost.
                        powerUps[2].IsActive = true;
                        powerUps[2].IsVisible = true;
                        powerUps[2].Required = true;
                        powerUps[2].Cost = 18;
                        
                        // Pickup 8 is also required in levels 3 and 15, at costs 17 and 23. Each
                        // case overwrites Cost, so whatever value the previous level left does not
                        // carry over.
                        powerUps[8].IsActive = true;
                        powerUps[8].IsVisible = true;
                        powerUps[8].Required = true;
                        powerUps[8].Cost = 25;
                        
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;

                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;
                        
                        
                        // Started before the layout, as in every case, with the same value as
                        // levels 0 and 2 to 7.
                        gameClockTimer.start(134);
                        // Opens the sequence with second argument 1, as every case does; level 1's
                        // body begins on the next line.
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // First required placement: powerUps[2] measured just before screen 2.
                        // With length 2400 it would get (3252, 280).
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Screen 8 follows the powerUps[8] placement made just before it; every
                        // required id in this case is appended right after its own pickup.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // Index 0 at 412 is followed by three bare (0,0) appends before the next
                        // index 0 pickup, as in the matching stretch of level 0.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[2] is placed on two consecutive required stretches here. It
                        // does not alternate with 8 at this point, unlike the strict alternation
                        // in level 0.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Second consecutive screen 2 with its own powerUps[2] pickup, measured
                        // from the length after the previous unit's 0.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 10 appended with no pickup targeting it; its 15 follows, then an
                        // index 0 pickup measured after that 15.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // The index 0 pickup at 280 was measured before this append, so it sits
                        // 300 into screen 6. That screen carries no required pickup.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[8] measured just before this append, keeping the
                        // id-equals-index pairing.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 6 appears a second time in level 1, again without a required
                        // pickup; the index 0 pickup after its 15 is measured from the length past
                        // both.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[8]'s last location in level 1, followed by a stretch of four
                        // (0,0) appends before powerUps[15].
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15] at +300, 280. TimeRemaining.MaxValue then
                        // takes the length including this append.
                        background2.LoadaScreenOrder(16, 0);
                        

                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // First of the four appends that come after MaxValue was fixed, so the
                        // length they add is not reflected in TimeRemaining.MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);

                        // Level 1 ends here; no case shares code with another.
                        break;
                    }
                // Level 2's required pair is 5 at cost 30 and 7 at cost 12, with GameMusic3 and
                // the higher volume.
                case 2:
                    {
                         // GameMusic3 appears on levels 2, 5, 8, 11, 14 and 17, the levels where
                         // iLevelSelected mod 3 is 2.
                         GameMusicLoop = GameMusic3.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        // .7 rather than the .3 used for GameMusic1 and GameMusic2.
                        GameMusicLoop.Volume = .7f;
                        // Pickup 5 is also required in levels 8 and 14, where its cost is 25 and
                        // 40.
                        powerUps[5].IsActive = true;
                        powerUps[5].IsVisible = true;
                        powerUps[5].Required = true;
                        powerUps[5].Cost = 30;
                        
                        // Pickup 7 costs 12 here; levels 7, 11 and 17 make it required at 8, 20
                        // and 16.
                        powerUps[7].IsActive = true;
                        powerUps[7].IsVisible = true;
                        powerUps[7].Required = true;
                        powerUps[7].Cost = 12;
                        
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        
                        // Same clock value as levels 0 to 7.
                        gameClockTimer.start(134);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // First required placement, powerUps[5] at +852 measured just before
                        // screen 5.
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // The first index 0 pickup here uses y 412, where levels 0 and 1 use 540
                        // at the same point. Heights vary per case, while x is always +300.
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[7] placed on the line above; the required pair alternates 5, 7,
                        // 5, 7 in this opening part.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Three bare (0,0) appends lie between this pickup and the index 0 pickup
                        // at 412 above. With equal-width appends, that gap would be several times
                        // the gap before the next one.
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[7] measured just before this append, ending the opening run of
                        // alternating required pickups.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 4 has no pickup aimed at it; powerUps[4] is not configured in
                        // level 2.
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Index 0 at 280 was measured before this append, so it belongs to screen
                        // 6. Screen 6 appears again later in this case.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[7] again, measured from the length after a unit and one plain
                        // append.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 6 a second time, with no pickup on it. Both id 6 appends in level
                        // 2 are followed by 15 as usual.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[5]'s last placement for level 2, measured just before this
                        // screen 5.
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // powerUps[15] placed on the line above at +300, 280. This append of 16 is
                        // the last one counted in TimeRemaining.MaxValue.
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // Appends from here run past the MaxValue just assigned.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 2.
                        break;
                    }
                // Level 3's required pair is 12 at cost 25 and 8 at cost 17. From this level on,
                // each case opens with a screen that has no pickup on it.
                case 3:
                    {
                         // Back to GameMusic1 at .3, since 3 mod 3 is 0.
                         GameMusicLoop = GameMusic1.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;
                        // Pickup 12 is also required in levels 9, 13 and 18, at costs 30, 15 and
                        // 18.
                        powerUps[12].IsActive = true;
                        powerUps[12].IsVisible = true;
                        powerUps[12].Required = true;
                        powerUps[12].Cost = 25;
                        
                        // Pickup 8 costs 17 here, less than the 25 it had in level 1.
                        powerUps[8].IsActive = true;
                        powerUps[8].IsVisible = true;
                        powerUps[8].Required = true;
                        powerUps[8].Cost = 17;
                        
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;


                        // Clock value 134 again; levels 8 onward start to vary it.
                        gameClockTimer.start(134);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 9 is appended with no AddLocation before it, so the first unit of
                        // this level carries no required pickup. Levels 0 to 2 placed one at this
                        // point.
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // The first index 0 pickup, measured after the opening 9, 15, 0 unit. With
                        // length 5000 it is at (5300, 540).
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Screen 8 paired with the powerUps[8] placement on the line before it.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[12] placed just before this append, with id 12 matching the
                        // index.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[8] again; the two required indices alternate through this
                        // section.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 10 has no pickup targeting it. The unit's 15 follows and then an
                        // index 0 pickup at 280.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // The index 0 pickup at 412 was measured before screen 2, so it sits 300
                        // into screen 2.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[8] placed after a unit and a bare append, measured just before
                        // its own screen 8.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[12] again; its index 0 partner that follows is at 540.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 3 has no pickup aimed at it, and powerUps[3] is not configured in
                        // this case.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // The last powerUps[12] placement of level 3, followed by a run of (0,0)
                        // appends and then powerUps[15].
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows the powerUps[15] placement, as in every case.
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // From here on the appends extend past TimeRemaining.MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 3.
                        break;
                    }
                // Level 4's required pair is 4 at cost 35 and 6 at cost 7, the widest gap between
                // a level's two costs before level 13.
                case 4:
                    {

                         // GameMusic2 at .3, since 4 mod 3 is 1.
                         GameMusicLoop = GameMusic2.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;
                        // Pickup 4 is required here and in level 13, where its cost rises to 50.
                        powerUps[4].IsActive = true;
                        powerUps[4].IsVisible = true;
                        powerUps[4].Required = true;
                        powerUps[4].Cost = 35;
                        
                        // Pickup 6 costs 7 here and 25 in level 10; each case sets its own value.
                        powerUps[6].IsActive = true;
                        powerUps[6].IsVisible = true;
                        powerUps[6].Required = true;
                        powerUps[6].Cost = 7;
                        
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;

                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;


                        // Same clock value as the earlier levels; later cases start to change it.
                        gameClockTimer.start(134);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 1 opens the body with no pickup. No AddLocation in this case
                        // targets powerUps[1], so id 1 here is only a layout entry.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Index 0 at 412, measured after the opening unit's 0.
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[6].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[6] is the first required pickup placed in level 4, just before
                        // screen 6.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[4].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[4] measured before this append; the pair alternates 6, 4, 6 in
                        // this opening part.
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[6].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 5 has no pickup targeting it. The index 0 pickup after it reads
                        // the length past the 15.
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[6].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[6] placed just before its screen, starting the second
                        // alternating run.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[4].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // Index 0 at 412 was measured before this append, so it is on screen 14,
                        // which no required pickup in level 4 uses.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[6].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[4].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[4] at +852 before screen 4.
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[6].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[4].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 11 has no pickup on it and is the last such screen in this case
                        // before the closing stretch.
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[4].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[4]'s final location for level 4, just before this screen 4.
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 comes right after powerUps[15] is placed, and its length is
                        // included in MaxValue.
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // The closing four appends start here, past MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 4.
                        break;
                    }

                // Level 5's required pair is 10 at cost 25 and 2 at cost 17.
                case 5:
                    {

                         // GameMusic3, since 5 mod 3 is 2, so .7 follows.
                         GameMusicLoop = GameMusic3.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .7f;

                        // Pickup 10 is required again in levels 11 and 15, at costs 35 and 42.
                        powerUps[10].IsActive = true;
                        powerUps[10].IsVisible = true;
                        powerUps[10].Required = true;
                        powerUps[10].Cost = 25;
                        
                        // Pickup 2 costs 17 here, one less than in level 1.
                        powerUps[2].IsActive = true;
                        powerUps[2].IsVisible = true;
                        powerUps[2].Required = true;
                        powerUps[2].Cost = 17;
                        
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        // Clock value 134, the last case to use it.
                        gameClockTimer.start(134);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 8 opens with no pickup. powerUps[8] is not configured in level 5.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[2] placed just before this screen 2 as the first required
                        // pickup of the level.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[10] measured before this append of its own id.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 1 has no pickup targeting it; powerUps[1] is not set up in this
                        // case.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // The index 0 pickup at 280 lands 300 into screen 14, which has no pickup
                        // of its own.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[10] again, after a 2 unit and an index 0 pickup at 412.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 3 ends this stretch without any pickup aimed at it.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Last powerUps[10] for level 5. The index 0 pickup after it uses 412, and
                        // four bare appends follow.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15] as in every level.
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // First of the appends that are not counted in MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 5.
                        break;

                    }
                // Level 6's required pair is 14 at cost 30 and 11 at cost 10.
                case 6:
                    {
                         // GameMusic1, since 6 mod 3 is 0.
                         GameMusicLoop = GameMusic1.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;
                        
                        // Pickup 14 is required here and in levels 12 and 17, at costs 40 and 47.
                        powerUps[14].IsActive = true;
                        powerUps[14].IsVisible = true;
                        powerUps[14].Required = true;
                        powerUps[14].Cost = 30;
                        
                        
                        // Pickup 11 costs 10 here; levels 9 and 14 set it to 15 and 25.
                        powerUps[11].IsActive = true;
                        powerUps[11].IsVisible = true;
                        powerUps[11].Required = true;
                        powerUps[11].Cost = 10;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;

                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;
                        // Started straight after index 15's setup, as in other cases.
                        gameClockTimer.start(134);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 8 opens the body with no pickup on it.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[11] is the first required pickup of level 6, placed just before
                        // screen 11.
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);

                        // 3 buffs so far
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[14] at +852 measured just before this screen 14.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 3 has no pickup aimed at it.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        // The index 0 pickup at 540 was measured before screen 7, so it sits on
                        // screen 7.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[14] after an 11 unit; the index 0 pickup that follows uses 280.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 9 closes this stretch with no pickup of its own.
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Last powerUps[14] of level 6, measured just before this append.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15], and its length is included in MaxValue.
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // The length these appends add is not reflected in MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);

                        // End of level 6.
                        break;
                    }
                // Level 7's required pair is 1 at cost 32 and 7 at cost 8.
                case 7:
                    {
                         // GameMusic2, since 7 mod 3 is 1.
                         GameMusicLoop = GameMusic2.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;
                        // Pickup 1 costs 32 here, more than its 25 in level 0.
                        powerUps[1].IsActive = true;
                        powerUps[1].IsVisible = true;
                        powerUps[1].Required = true;
                        powerUps[1].Cost = 32;
                        
                        // Pickup 7 costs 8, its lowest in this method.
                        powerUps[7].IsActive = true;
                        powerUps[7].IsVisible = true;
                        powerUps[7].Required = true;
                        powerUps[7].Cost = 8;
                        
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;

                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;
                        // 134 again; from level 8 the value changes.
                        gameClockTimer.start(134);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 9 is appended without a pickup.
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Index 0 starts at y 280 in this level, measured after the opening unit.
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[7] placed on the line before this screen 7, the first required
                        // pickup here.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[1] before screen 1; the pair alternates 7, 1, 7.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 12 has no pickup targeting it, and powerUps[12] is not configured
                        // in level 7.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // new long buffs
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        // The index 0 pickup at 540 belongs to screen 8, measured just before this
                        // append.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[1] placed after a 7 unit and an index 0 pickup.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 4 ends this stretch without a pickup.
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Final powerUps[1] location for level 7.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15] and is counted in MaxValue.
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // Beyond MaxValue from this append onward.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 7.
                        break;
                    }
                // Level 8's required pair is 5 at cost 25 and 3 at cost 20, and its clock value
                // drops to 130.
                case 8:
                    {
                         // GameMusic3, since 8 mod 3 is 2, with .7 volume.
                         GameMusicLoop = GameMusic3.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .7f;
                        // Pickup 5 costs 25 here, between its 30 in level 2 and its 40 in level
                        // 14.
                        powerUps[5].IsActive = true;
                        powerUps[5].IsVisible = true;
                        powerUps[5].Required = true;
                        powerUps[5].Cost = 25;
                        
                        // Pickup 3 costs 20, the same as in level 0.
                        powerUps[3].IsActive = true;
                        powerUps[3].IsVisible = true;
                        powerUps[3].Required = true;
                        powerUps[3].Cost = 20;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;

                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;


                        // 130 is the first value below 134. Levels 9, 10 and 14 use it too.
                        gameClockTimer.start(130);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 2 opens the body without a pickup.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[3] placed just before screen 3 as the first required pickup.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[5] measured before this append of id 5.
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 12 has no pickup aimed at it.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        // Index 0 at 540 is measured before screen 6 and so falls on it.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[5] after a 3 unit and an index 0 pickup at 280.
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 10 closes this stretch with no pickup.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Last powerUps[5] for level 8, followed by an index 0 pickup at 280 and
                        // four bare appends.
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // Not counted in MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 8.
                        break;
                    }
                // Level 9's required pair is 12 at cost 30 and 11 at cost 15, with clock 130.
                case 9:
                    {
                         // GameMusic1 at .3.
                         GameMusicLoop = GameMusic1.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;
                        // Pickup 12 costs 30 here, the highest of its four levels.
                        powerUps[12].IsActive = true;
                        powerUps[12].IsVisible = true;
                        powerUps[12].Required = true;
                        powerUps[12].Cost = 30;
                        
                        // Pickup 11 costs 15.
                        powerUps[11].IsActive = true;
                        powerUps[11].IsVisible = true;
                        powerUps[11].Required = true;
                        powerUps[11].Cost = 15;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;


                        // Same clock value as level 8.
                        gameClockTimer.start(130);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 4 opens the body with no pickup on it.
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[11] is placed first, just before screen 11.
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[12] before its own id.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 3 has no pickup targeting it.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        // The index 0 pickup at 540 falls on screen 10, which has no pickup of its
                        // own.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[12] follows an 11 unit and an index 0 pickup at 412.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 7 ends this stretch without a pickup.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Final powerUps[12] for level 9.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // These appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 9.
                        break;
                    }
                // Level 10's required pair is 2 and 6, both at cost 25, so neither required pickup
                // is cheaper than the other.
                case 10:
                    {
                         // GameMusic2 at .3.
                         GameMusicLoop = GameMusic2.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;
                        // Pickup 2 at cost 25.
                        powerUps[2].IsActive = true;
                        powerUps[2].IsVisible = true;
                        powerUps[2].Required = true;
                        powerUps[2].Cost = 25;
                        
                        // Pickup 6 at cost 25.
                        powerUps[6].IsActive = true;
                        powerUps[6].IsVisible = true;
                        powerUps[6].Required = true;
                        powerUps[6].Cost = 25;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;

                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;


                        // Clock value 130, the same as levels 8 and 9.
                        gameClockTimer.start(130);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 5 opens the body without a pickup.
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);

                        // 2 long buffs
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[2] before screen 2 as the first required pickup.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[6].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[6] before screen 6.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 8 has no pickup aimed at it.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[6].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        // The index 0 pickup at 540 sits on screen 10.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[6].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[6] after a 2 unit.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[6].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 9 closes this stretch with no pickup.
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[6].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Last powerUps[6] for level 10.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // The closing appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 10.
                        break;

                    }

                // Level 11's required pair is 7 at cost 20 and 10 at cost 35. Its clock value,
                // 137, is the highest in the method.
                case 11:
                    {

                         // GameMusic3 at .7.
                         GameMusicLoop = GameMusic3.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .7f;

                        // Pickup 7 costs 20.
                        powerUps[7].IsActive = true;
                        powerUps[7].IsVisible = true;
                        powerUps[7].Required = true;
                        powerUps[7].Cost = 20;

                        // Pickup 10 costs 35.
                        powerUps[10].IsActive = true;
                        powerUps[10].IsVisible = true;
                        powerUps[10].Required = true;
                        powerUps[10].Cost = 35;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        // 137 is above every other value passed to start here.
                        gameClockTimer.start(137);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 3 opens the body with no pickup.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[7] is placed first, just before screen 7.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[10] before its own id.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 12 has no pickup aimed at it.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        // The index 0 pickup at 540 falls on screen 1.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[10] after a 7 unit.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 14 ends this stretch without a pickup.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Final powerUps[10] for level 11.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // These appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 11.
                        break;

                    }
                // Level 12's required pair is 3 at cost 20 and 14 at cost 40, with clock 135.
                case 12:
                    {

                        // GameMusic1 at .3.
                        GameMusicLoop = GameMusic1.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;

                        // Pickup 3 costs 20.
                        powerUps[3].IsActive = true;
                        powerUps[3].IsVisible = true;
                        powerUps[3].Required = true;
                        powerUps[3].Cost = 20;

                        // Pickup 14 costs 40.
                        powerUps[14].IsActive = true;
                        powerUps[14].IsVisible = true;
                        powerUps[14].Required = true;
                        powerUps[14].Cost = 40;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        // 135 is shared with level 13.
                        gameClockTimer.start(135);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 1 opens the body with no pickup.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[3] before screen 3 as the first required pickup.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[14] before its own id.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 2 has no pickup aimed at it.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // The index 0 pickup at 412 sits on screen 6.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[14] after a 3 unit.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 8 ends this stretch without a pickup.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Last powerUps[14] for level 12.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // These appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 12.
                        break;

                    }
                // Level 13's required pair is 4 at cost 50, the highest cost set in this method,
                // and 12 at cost 15.
                case 13:
                    {

                        // GameMusic2 at .3.
                        GameMusicLoop = GameMusic2.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;

                        // Pickup 4 costs 50.
                        powerUps[4].IsActive = true;
                        powerUps[4].IsVisible = true;
                        powerUps[4].Required = true;
                        powerUps[4].Cost = 50;

                        // Pickup 12 costs 15.
                        powerUps[12].IsActive = true;
                        powerUps[12].IsVisible = true;
                        powerUps[12].Required = true;
                        powerUps[12].Cost = 15;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        // Clock value 135, the same as level 12.
                        gameClockTimer.start(135);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 3 opens the body with no pickup.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[12] is placed first, before screen 12.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[4].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[4] before its own id.
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 2 has no pickup targeting it.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[4].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // The index 0 pickup at 412 falls on screen 7.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[4].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[4] after a 12 unit.
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[4].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 8 closes this stretch with no pickup.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[4].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Final powerUps[4] for level 13.
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // These appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 13.
                        break;

                    }
                // Level 14's required pair is 5 at cost 40 and 11 at cost 25, and the clock goes
                // back to 130.
                case 14:
                    {
                         // GameMusic3 at .7.
                         GameMusicLoop = GameMusic3.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .7f;

                        // Pickup 5 costs 40.
                        powerUps[5].IsActive = true;
                        powerUps[5].IsVisible = true;
                        powerUps[5].Required = true;
                        powerUps[5].Cost = 40;

                        // Pickup 11 costs 25.
                        powerUps[11].IsActive = true;
                        powerUps[11].IsVisible = true;
                        powerUps[11].Required = true;
                        powerUps[11].Cost = 25;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        // 130, lower than the 135 of levels 12 and 13.
                        gameClockTimer.start(130);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 10 opens the body with no pickup.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[11] before screen 11 as the first required pickup.
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[5] before its own id.
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 1 has no pickup aimed at it.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // The index 0 pickup at 412 sits on screen 9.
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[5] after an 11 unit.
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[11].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(11, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 8 ends this stretch without a pickup.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[5].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Last powerUps[5] for level 14.
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // These appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 14.
                        break;

                    }
                // Level 15's required pair is 10 at cost 42 and 8 at cost 23, with clock 127. From
                // here to level 19, the first three required placements all use the same index.
                case 15:
                    {
                         // GameMusic1 at .3.
                         GameMusicLoop = GameMusic1.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;
                        // Pickup 10 costs 42.
                        powerUps[10].IsActive = true;
                        powerUps[10].IsVisible = true;
                        powerUps[10].Required = true;
                        powerUps[10].Cost = 42;

                        // Pickup 8 costs 23.
                        powerUps[8].IsActive = true;
                        powerUps[8].IsVisible = true;
                        powerUps[8].Required = true;
                        powerUps[8].Cost = 23;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        // 127, lower than every earlier level; the values keep falling through
                        // level 19.
                        gameClockTimer.start(127);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 6 opens the body with no pickup.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[8] placed just before this screen 8.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[8] a second time, before another screen 8.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // A third consecutive powerUps[8] placement. powerUps[10] has not been
                        // placed yet at this point.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 1 has no pickup aimed at it.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // The first powerUps[10] placement of level 15, measured before this
                        // append.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // The index 0 pickup at 412 sits on screen 3.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[10] after an 8 unit.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[8].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 14 ends this stretch without a pickup.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[10].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Final powerUps[10] for level 15.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // These appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 15.
                        break;

                    }
                // Level 16's required pair is 1 at cost 45 and 2 at cost 20, with clock 125.
                case 16:
                    {

                        // GameMusic2 at .3.
                        GameMusicLoop = GameMusic2.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;

                        // Pickup 1 costs 45.
                        powerUps[1].IsActive = true;
                        powerUps[1].IsVisible = true;
                        powerUps[1].Required = true;
                        powerUps[1].Cost = 45;

                        // Pickup 2 costs 20.
                        powerUps[2].IsActive = true;
                        powerUps[2].IsVisible = true;
                        powerUps[2].Required = true;
                        powerUps[2].Cost = 20;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        // 125, lower than level 15's 127.
                        gameClockTimer.start(125);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 5 opens the body with no pickup.
                        background2.LoadaScreenOrder(5, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[2] placed just before this screen 2.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[2] again.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // A third consecutive powerUps[2]; powerUps[1] is first placed further on.
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 12 has no pickup aimed at it.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // The first powerUps[1] placement of level 16.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // The index 0 pickup at 412 sits on screen 3.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[1] after a 2 unit.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[2].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(2, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 14 ends this stretch without a pickup.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[1].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Last powerUps[1] for level 16.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // These appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 16.
                        break;
                    }
                // Level 17's required pair is 14 at cost 47 and 7 at cost 16, with clock 120.
                case 17:
                    {
                         // GameMusic3 at .7.
                         GameMusicLoop = GameMusic3.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .7f;
                        // Pickup 14 costs 47, its highest across levels 6, 12 and 17.
                        powerUps[14].IsActive = true;
                        powerUps[14].IsVisible = true;
                        powerUps[14].Required = true;
                        powerUps[14].Cost = 47;

                        // Pickup 7 costs 16.
                        powerUps[7].IsActive = true;
                        powerUps[7].IsVisible = true;
                        powerUps[7].Required = true;
                        powerUps[7].Cost = 16;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        // 120, lower than level 16's 125.
                        gameClockTimer.start(120);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 6 opens the body with no pickup.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[7] placed just before this screen 7.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[7] again.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // A third consecutive powerUps[7]; powerUps[14] is first placed further
                        // on.
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 9 has no pickup aimed at it.
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // The first powerUps[14] placement of level 17.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // The index 0 pickup at 412 sits on screen 4.
                        background2.LoadaScreenOrder(4, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[14] after a 7 unit.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[7].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(7, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 3 ends this stretch without a pickup.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[14].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Final powerUps[14] for level 17.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // These appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 17.
                        break;

                    }
                // Level 18's required pair is 3 at cost 40 and 12 at cost 18, with clock 115.
                case 18:
                    {
                         // GameMusic1 at .3.
                         GameMusicLoop = GameMusic1.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;
                        // Pickup 3 costs 40, double its cost in levels 0, 8 and 12.
                        powerUps[3].IsActive = true;
                        powerUps[3].IsVisible = true;
                        powerUps[3].Required = true;
                        powerUps[3].Cost = 40;

                        // Pickup 12 costs 18.
                        powerUps[12].IsActive = true;
                        powerUps[12].IsVisible = true;
                        powerUps[12].Required = true;
                        powerUps[12].Cost = 18;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        // 115, lower than level 17's 120.
                        gameClockTimer.start(115);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 14 opens the body with no pickup.
                        background2.LoadaScreenOrder(14, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[12] placed just before this screen 12.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[12] again.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // A third consecutive powerUps[12]; powerUps[3] is first placed further
                        // on.
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 10 has no pickup aimed at it.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // The first powerUps[3] placement of level 18.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // The index 0 pickup at 412 sits on screen 8.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[3] after a 12 unit.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[12].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(12, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 1 ends this stretch without a pickup.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[3].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Last powerUps[3] for level 18.
                        background2.LoadaScreenOrder(3, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // These appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // End of level 18.
                        break;

                    }
                // Level 19's required pair is 13 at cost 45 and 9 at cost 15. These are the only
                // levels that configure either index, and the clock starts at 110, the lowest in
                // the method.
                case 19:
                    {
                         // GameMusic2 at .3.
                         GameMusicLoop = GameMusic2.CreateInstance();
                        GameMusicLoop.IsLooped = true;
                        GameMusicLoop.Volume = .3f;
                        // Pickup 13 costs 45.
                        powerUps[13].IsActive = true;
                        powerUps[13].IsVisible = true;
                        powerUps[13].Required = true;
                        powerUps[13].Cost = 45;

                        // Pickup 9 costs 15.
                        powerUps[9].IsActive = true;
                        powerUps[9].IsVisible = true;
                        powerUps[9].Required = true;
                        powerUps[9].Cost = 15;
                        powerUps[0].IsActive = true;
                        powerUps[0].IsVisible = true;
                        powerUps[0].Cost = 0;
                        powerUps[0].ReoccuringType = true;
                        powerUps[15].IsActive = true;
                        powerUps[15].IsVisible = true;
                        powerUps[15].Cost = 0;

                        // 110 is the smallest value passed to start in any case.
                        gameClockTimer.start(110);
                        background2.LoadaScreenOrder(0, 1); /* A, Play  Level*/

                        background2.LoadaScreenOrder(0, 0); /* A, I, T, M, Cost Rplc */
                        // Screen 10 opens the body with no pickup.
                        background2.LoadaScreenOrder(10, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 2 long buffs
                        powerUps[9].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[9] placed just before this screen 9.
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[9].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[9] again.
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[9].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // A third consecutive powerUps[9]; powerUps[13] is first placed further
                        // on.
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);

                        //6 buffs total
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 6 has no pickup aimed at it.
                        background2.LoadaScreenOrder(6, 0);
                        background2.LoadaScreenOrder(15, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);

                        // new long buffs
                        powerUps[9].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[13].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // The first powerUps[13] placement of level 19, and the only case that
                        // appends id 13.
                        background2.LoadaScreenOrder(13, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        // The index 0 pickup at 412 sits on screen 8.
                        background2.LoadaScreenOrder(8, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);


                        // 3 buffs so far
                        powerUps[9].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[13].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // powerUps[13] after a 9 unit.
                        background2.LoadaScreenOrder(13, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[9].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(9, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 412);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[13].AddLocation(background2.GetCurrentLength() + 852, 280);
                        background2.LoadaScreenOrder(13, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        // Screen 1 ends this stretch without a pickup.
                        background2.LoadaScreenOrder(1, 0);
                        background2.LoadaScreenOrder(15, 0);

                        // 9 buffs so far
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 280);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[13].AddLocation(background2.GetCurrentLength() + 852, 280);
                        // Final powerUps[13] for level 19.
                        background2.LoadaScreenOrder(13, 0);
                        background2.LoadaScreenOrder(15, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[0].AddLocation(background2.GetCurrentLength() + 300, 540);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        powerUps[15].AddLocation(background2.GetCurrentLength() + 300, 280);
                        // Screen 16 follows powerUps[15].
                        background2.LoadaScreenOrder(16, 0);


                        // 10 buffs to create 0, 20 sec platform
                        TimeRemaining.MaxValue = background2.GetCurrentLength();
                        // These appends fall beyond MaxValue.
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 0);
                        background2.LoadaScreenOrder(0, 2);
                        // Last case of the switch. Values above 19 reach no case and leave the
                        // level empty.
                        break;

                    }

            }
        }
    }
}
