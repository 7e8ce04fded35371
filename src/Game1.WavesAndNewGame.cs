/*
 * Builds and resets the content of a run: police convoys after a speeding catch, mine grids with
 * their caution and boss positions, new-game, new-wave and death resets, damage tables, and the
 * spawning of queued cars. CheckLevelDetails walks EnemyLevelDetails each call, turns every due
 * entry into an Enemy in a free slot, and once none is pending asks GeneratePoliceCars or
 * GenerateLevelDetails for the next batch 2000 ahead. Mine grids go row by row through
 * SetMinePattern or SetMinePattern2 and set iNextMineWave, iNextCautionPos and, when due,
 * iNextBossLocation. StartNewGame and PlayerKilled reapply the saveData upgrade flags, and each
 * must set iLevelSelected and player.UseBullets before GetBulletDamage reads them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;


namespace Dont_Be_Late
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //*************************************************************************
        //  Methods used by Update and Draw
        //*************************************************************************
        protected void GeneratePoliceCars(int iStartingX)       //start the enemys x further into the background
        {
            // iTempStartingX carries the running x position from one AddCarToLevel call to the
            // next, so each car's place is iStartingX plus the sum of every gap before it.
            // CheckLevelDetails calls this with BackgroundCarsRealWorldPos + 2000 when
            // iCaughtSpeeding was 1, so the whole convoy is queued off screen and appears car by
            // car as the background advances.
            int iTempStartingX = 0;
            // CheckLevelDetails only calls this once every entry is Done, so the clear drops no
            // car that has yet to appear; the list is then refilled by the calls below.
            EnemyLevelDetails.Clear();  //wipe out old level details
            // Levels 1 to 19 each queue their own convoy. The number of Armoured_Police never
            // falls as the level rises: none at level 1, two at levels 2 to 6, three at levels 7
            // to 18 and four at level 19.
            switch (iLevelSelected)
            {
                // Any other level, 0 included, returns with the list left empty and no follow-up
                // batch queued.
                default:
                    // On the next CheckLevelDetails pass the empty list counts as all generated,
                    // and because iCaughtSpeeding was cleared before this call, a normal
                    // GenerateLevelDetails batch is queued instead.
                    return;

                // Seven police cars 600 apart and no armoured car. With iStartingX 5000 the cars
                // sit at 5000, 5600, 6200, 6800, 7400, 8000 and 8600.
                case 1:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // The follow-up batch starts 800 past the last car, wider than the 600 between
                    // cars; for the level 1 trace above that is 9400. The second argument here is
                    // 0, where StartNewGame and CheckLevelDetails pass 1.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;
 
                // Eight cars 600 apart, spanning 4200 from the first to the last. The two armoured
                // cars sit at iStartingX + 2400 in the bottom lane and + 3600 in the top lane.
                case 2:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Last car at iStartingX + 4200, so the next batch begins at iStartingX +
                    // 5000.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Eight cars 600 apart; the last four match level 2 (armoured bottom, police
                // middle, armoured top, police middle), only the first four lanes differ.
                case 3:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Same span as level 2: next batch at iStartingX + 5000.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Eight cars 600 apart with both armoured cars back to back at + 3000 (bottom) and
                // + 3600 (middle), followed by one police car in the top lane at + 4200.
                case 4:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car

                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Eight cars 600 apart; armoured cars at + 3000 (top) and + 3600 (middle), and the
                // convoy ends with a police car in the bottom lane.
                case 5:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car

                    // Next batch at iStartingX + 4200 + 800 = iStartingX + 5000.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Eight cars 600 apart; armoured cars at + 3000 in the top lane and + 3600 in the
                // bottom lane, closing with a middle-lane police car at + 4200.
                case 6:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Nine cars. Police at 0 to 2400 past iStartingX, armoured top at 3000, bottom at
                // 3600, then a 700 gap to the middle armoured car at 4300 and a last police car at
                // 4900.
                case 7:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    // This 700 step, and the ones like it in later levels, widens the space before
                    // the third armoured car by 100 over the usual 600.
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Last car at + 4900, so the next batch starts at iStartingX + 5700.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Same positions and armoured order as level 7 (top, bottom, then middle after the
                // 700 gap); only the lanes of the five opening police cars differ.
                case 8:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // As in level 7, the next batch begins at iStartingX + 5700.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Nine cars with the level 7 spacing; armoured cars run bottom, top, then middle
                // after the 700 gap, and the last police car is in the top lane.
                case 9:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car

                    // Next batch at iStartingX + 4900 + 800 = iStartingX + 5700.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Nine cars; here the 700 gap comes right after the first armoured car. Positions
                // past iStartingX: police 0 to 2400, armoured bottom 3000, middle 3700, top 4300,
                // police 4900.
                case 10:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Last car at + 4900, next batch at + 5700.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Same spacing as level 10, but the third armoured car is in the bottom lane
                // again, so two of the three armoured cars use the bottom lane.
                case 11:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Next batch at iStartingX + 5700.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Same spacing and armoured order as level 10 (bottom, middle, top); the first two
                // police cars swap to top then middle.
                case 12:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Next batch at iStartingX + 5700.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Nine cars with three 700 gaps. Past iStartingX: police 0 to 2400, armoured
                // bottom 3100, middle 3800, top 4500, police 5100, making this the longest convoy.
                case 13:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Last car at + 5100, so the next batch starts at iStartingX + 5900.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Car types, lanes and gaps here are the same as level 12, so both levels queue
                // the same convoy.
                case 14:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Next batch at iStartingX + 5700.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Eight cars: four police at 0, 600, 1200 and 1800, a 700 gap, then armoured
                // middle at 2500, bottom 3100, top 3700, and a middle police car at 4300.
                case 15:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Last car at + 4300, next batch at iStartingX + 5100.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Eight cars: police at 0 to 1800, armoured bottom at 2400, a 700 gap to armoured
                // middle at 3100, armoured top at 3700, police middle at 4300.
                case 16:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Next batch at iStartingX + 5100.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Car types, lanes and gaps here are the same as level 15.
                case 17:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Next batch at iStartingX + 5100.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Car types, lanes and gaps here are the same as level 16.
                case 18:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Next batch at iStartingX + 5100.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

                // Nine cars with four armoured: police at 0 to 1800, a 700 gap, armoured middle
                // 2500, bottom 3100, top 3700, bottom again 4300, then police middle at 4900.
                case 19:     //medium speed police cars
                    iTempStartingX = iStartingX;                        //start off the screen
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Bottom, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Top, iTempStartingX);       //police car
                    iTempStartingX = iTempStartingX + 700;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iTempStartingX);       //Armoured Police
                    iTempStartingX = iTempStartingX + 600;
                    AddCarToLevel(Cars.Police_Car, CarPosition.Police_Car_Middle, iTempStartingX);       //police car

                    // Last car at + 4900, so the next batch begins at iStartingX + 5700.
                    GenerateLevelDetails(iTempStartingX + 800, 0);  //generate the next set of level details
                    break;

            }
        }
        /// <summary>
        /// Chooses a random five-row by seven-column mine layout whose difficulty band depends on
        /// iRealWorldPosition, writes it row by row through SetMinePattern, then schedules the next
        /// wave, its caution marker and, when the count is due, a boss. Each call adds one to
        /// iBossCount before anything else.
        /// </summary>
        protected void GenerateMinePattern()
        {
            iBossCount++;               //count the non-boss patterns before a boss location

            iNextFreeMine = 0;              //always reset the next free mine on start
            //------------------------------------------------------------------
            //  decide on the spread for the mines
            //  sets of (5x7) 35 mines
            //  after x attacks a boss type mine is released
            //------------------------------------------------------------------
            int iTempMineSelect;
            // Random.Next excludes its upper bound. Below 80000 Next(-5, 0) gives -5 to -1, the
            // single-row layouts; from 80000 to 149999 Next(-1, 5) gives -1 to 4, one single-row
            // layout plus the two-row ones; from 150000 on Next(0, 13) gives 0 to 12.
            if (iRealWorldPosition < 80000)      //----easy patterns
            {
                // At iRealWorldPosition 0, as right after StartNewGame, a draw always lands in
                // this band.
                iTempMineSelect = rndGen.Next(-5, 0);
            }
            else if (iRealWorldPosition < 150000)   //------- med or lower patterns combined
            {
                // At 100000 a draw of -1 still gives a single-row layout, so this band mixes one
                // easy layout with five two-row ones.
                iTempMineSelect = rndGen.Next(-1, 5);
            }
            else                                            // full patterns
            {
                // Only this band reaches the layouts numbered 5 to 12.
                iTempMineSelect = rndGen.Next(0, 13);
            }

            // Every case calls SetMinePattern for all five rows, 0 to 4, with a seven-character
            // string, where the '*' characters give the marked positions of that row.
            switch (iTempMineSelect)
            {
                // Cases -5 to -1 each mark one whole row: row 0 for -5, row 4 for -4, then rows 3,
                // 2 and 1 for -3, -2 and -1.
                case -5:    //easy difficulty
                    SetMinePattern(0, "*******");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, ".......");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, ".......");    
                    break;

                case -4:    //easy difficulty
                    SetMinePattern(0, ".......");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, ".......");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, "*******");      
                    break;

                case -3:    //easy difficulty
                    SetMinePattern(0, ".......");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, ".......");
                    SetMinePattern(3, "*******");
                    SetMinePattern(4, ".......");
                    break;

                case -2:    //easy difficulty
                    SetMinePattern(0, ".......");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, "*******");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, ".......");      
                    break;

                case -1:    //easy difficulty
                    SetMinePattern(0, ".......");
                    SetMinePattern(1, "*******");
                    SetMinePattern(2, ".......");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, ".......");      
                    break;

                // Cases 0, 6 and 9 all write full rows 0 and 4 with rows 1 to 3 empty, so in the
                // top band three of the thirteen possible draws give this layout and in the middle
                // band one of six does.
                case 0:    //medium difficulty
                    SetMinePattern(0, "*******");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, ".......");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, "*******");      
                    break;

                // Two adjacent full rows; cases 1 to 4 cover the pairs 0-1, 3-4, 2-3 and 1-2.
                case 1:    //medium difficulty
                    SetMinePattern(0, "*******");
                    SetMinePattern(1, "*******");
                    SetMinePattern(2, ".......");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, ".......");      
                    break;

                case 2:    //medium difficulty
                    SetMinePattern(0, ".......");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, ".......");
                    SetMinePattern(3, "*******");
                    SetMinePattern(4, "*******");      
                    break;

                case 3:    //medium difficulty
                    SetMinePattern(0, ".......");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, "*******");
                    SetMinePattern(3, "*******");
                    SetMinePattern(4, ".......");      
                    break;

                case 4:    //medium difficulty
                    SetMinePattern(0, ".......");
                    SetMinePattern(1, "*******");
                    SetMinePattern(2, "*******");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, ".......");      
                    break;

                // Cases 5 and 7 write the same three full rows, 0, 2 and 4, so this layout has two
                // of the thirteen draws in the top band.
                case 5:    //hard difficulty
                    SetMinePattern(0, "*******");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, "*******");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, "*******");      
                    break;

                case 6:    //medium difficulty
                    SetMinePattern(0, "*******");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, ".......");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, "*******");      
                    break;

                case 7:    //hard difficulty
                    SetMinePattern(0, "*******");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, "*******");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, "*******");      
                    break;

                // Rows 1 to 3 mark only the last two characters, joining the full rows 0 and 4
                // into one closed shape along that end with the other five columns of the middle
                // rows open.
                case 8:    //hard difficulty
                    SetMinePattern(0, "*******");
                    SetMinePattern(1, ".....**");
                    SetMinePattern(2, ".....**");
                    SetMinePattern(3, ".....**");
                    SetMinePattern(4, "*******");      
                    break;

                case 9:    //easy difficulty
                    SetMinePattern(0, "*******");
                    SetMinePattern(1, ".......");
                    SetMinePattern(2, ".......");
                    SetMinePattern(3, ".......");
                    SetMinePattern(4, "*******");      
                    break;

                // Every row marks columns 0, 2, 4 and 6 only, so the odd columns stay open through
                // all five rows: twenty marks in total.
                case 10:    //hard difficulty
                    SetMinePattern(0, "*.*.*.*");
                    SetMinePattern(1, "*.*.*.*");
                    SetMinePattern(2, "*.*.*.*");
                    SetMinePattern(3, "*.*.*.*");
                    SetMinePattern(4, "*.*.*.*");      
                    break;

                // Rows 0 and 4 mark the first five columns, then the marks step across to column 5
                // in rows 1 and 3 and column 6 in row 2: twelve marks in all.
                case 11:    //hard difficulty
                    SetMinePattern(0, "*****..");
                    SetMinePattern(1, ".....*.");
                    SetMinePattern(2, "......*");
                    SetMinePattern(3, ".....*.");
                    SetMinePattern(4, "*****..");      
                     break;

                // The densest layout: rows of five, five, four, five and five marks, 24 in total,
                // with the middle row shifted to the last four columns.
                case 12:    //hard difficulty
                    SetMinePattern(0, "*****..");
                    SetMinePattern(1, ".*****.");
                    SetMinePattern(2, "...****");
                    SetMinePattern(3, ".*****.");
                    SetMinePattern(4, "*****..");               
                    break;
            }
            // random next wave
            int iTemp = rndGen.Next(1, 4);
            // iTemp is 1, 2 or 3, so the next wave lies 9000, 16000 or 23000 past the current
            // position; at 100000 with iTemp 2 it lands at 116000.
            iNextMineWave = iRealWorldPosition + 2000 + (7000) * iTemp;     //minimum is 2000 either way
            // At position 0 the caution marker goes at 1800 whatever iTemp is, even though the
            // wave itself is at least 9000 away.
            if (iRealWorldPosition == 0)
            {
                // this is the opening wave						
                iNextCautionPos = iRealWorldPosition + 1800;
            }
            else
            {
                // Elsewhere the marker is always 200 before the wave it announces, 115800 for a
                // wave at 116000.
                iNextCautionPos = iRealWorldPosition + 1800 + ((7000) * iTemp);
            }

            // Equality decides, and the count went up by one at the top of this call, so if
            // iBossToMineRatio were 4, every fourth call would schedule a boss and zero the count.
            if (iBossCount == iBossToMineRatio)     //set a boss up for relase
            {
                iBossCount = 0;
                // The boss is placed 3000 past the wave just scheduled, e.g. 119000 for a wave at
                // 116000.
                iNextBossLocation = iNextMineWave + 3000;
            }
        }
        /// <summary>
        /// Same layouts and wave timing as GenerateMinePattern, but the caller chooses the layout
        /// number iWave and the x position iXpos, which is passed to every row through
        /// SetMinePattern2. It does not add to iBossCount, so its boss check only fires when the
        /// count already equals iBossToMineRatio.
        /// </summary>
        protected void GenerateMinePattern2(int iWave, int iXpos)
        {
            iNextFreeMine = 0;              //always reset the next free mine on start

            // Case numbers and rows match GenerateMinePattern. A value outside -5 to 12 writes no
            // rows, but the wave, caution and boss updates after the switch still run.
            switch (iWave)
            {
                // -5 to -1 each fill a single row, in the order row 0, 4, 3, 2, 1, the same as the
                // random version.
                case -5:    //easy difficulty
                    SetMinePattern2(0, "*******", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, ".......", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, ".......", iXpos);
                    break;

                case -4:    //easy difficulty
                    SetMinePattern2(0, ".......", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, ".......", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, "*******", iXpos);
                    break;

                case -3:    //easy difficulty
                    SetMinePattern2(0, ".......", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, ".......", iXpos);
                    SetMinePattern2(3, "*******", iXpos);
                    SetMinePattern2(4, ".......", iXpos);
                    break;

                case -2:    //easy difficulty
                    SetMinePattern2(0, ".......", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, "*******", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, ".......", iXpos);
                    break;

                case -1:    //easy difficulty
                    SetMinePattern2(0, ".......", iXpos);
                    SetMinePattern2(1, "*******", iXpos);
                    SetMinePattern2(2, ".......", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, ".......", iXpos);
                    break;

                // Cases 0, 6 and 9 write identical rows here as well.
                case 0:    //medium difficulty
                    SetMinePattern2(0, "*******", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, ".......", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, "*******", iXpos);
                    break;

                case 1:    //medium difficulty
                    SetMinePattern2(0, "*******", iXpos);
                    SetMinePattern2(1, "*******", iXpos);
                    SetMinePattern2(2, ".......", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, ".......", iXpos);
                    break;

                case 2:    //medium difficulty
                    SetMinePattern2(0, ".......", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, ".......", iXpos);
                    SetMinePattern2(3, "*******", iXpos);
                    SetMinePattern2(4, "*******", iXpos);
                    break;

                case 3:    //medium difficulty
                    SetMinePattern2(0, ".......", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, "*******", iXpos);
                    SetMinePattern2(3, "*******", iXpos);
                    SetMinePattern2(4, ".......", iXpos);
                    break;

                case 4:    //medium difficulty
                    SetMinePattern2(0, ".......", iXpos);
                    SetMinePattern2(1, "*******", iXpos);
                    SetMinePattern2(2, "*******", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, ".......", iXpos);
                    break;

                // Cases 5 and 7 write identical rows: full rows 0, 2 and 4.
                case 5:    //hard difficulty
                    SetMinePattern2(0, "*******", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, "*******", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, "*******", iXpos);
                    break;

                case 6:    //medium difficulty
                    SetMinePattern2(0, "*******", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, ".......", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, "*******", iXpos);
                    break;

                case 7:    //hard difficulty
                    SetMinePattern2(0, "*******", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, "*******", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, "*******", iXpos);
                    break;

                case 8:    //hard difficulty, important the last positions stay together
                    SetMinePattern2(0, "*******", iXpos);
                    SetMinePattern2(1, ".....**", iXpos);
                    SetMinePattern2(2, ".....**", iXpos);
                    SetMinePattern2(3, ".....**", iXpos);
                    SetMinePattern2(4, "*******", iXpos);
                    break;

                case 9:    //easy difficulty
                    SetMinePattern2(0, "*******", iXpos);
                    SetMinePattern2(1, ".......", iXpos);
                    SetMinePattern2(2, ".......", iXpos);
                    SetMinePattern2(3, ".......", iXpos);
                    SetMinePattern2(4, "*******", iXpos);
                    break;

                // Alternate columns marked in all five rows.
                case 10:    //hard difficulty
                    SetMinePattern2(0, "*.*.*.*", iXpos);
                    SetMinePattern2(1, "*.*.*.*", iXpos);
                    SetMinePattern2(2, "*.*.*.*", iXpos);
                    SetMinePattern2(3, "*.*.*.*", iXpos);
                    SetMinePattern2(4, "*.*.*.*", iXpos);
                    break;

                case 11:    //hard difficulty
                    SetMinePattern2(0, "*****..", iXpos);
                    SetMinePattern2(1, ".....*.", iXpos);
                    SetMinePattern2(2, "......*", iXpos);
                    SetMinePattern2(3, ".....*.", iXpos);
                    SetMinePattern2(4, "*****..", iXpos);
                    break;

                case 12:    //hard difficulty
                    SetMinePattern2(0, "*****..", iXpos);
                    SetMinePattern2(1, ".*****.", iXpos);
                    SetMinePattern2(2, "...****", iXpos);
                    SetMinePattern2(3, ".*****.", iXpos);
                    SetMinePattern2(4, "*****..", iXpos);
                    break;
            }

            // random next wave
            int iTemp = rndGen.Next(1, 4);

            // Timing is measured from iRealWorldPosition, not from iXpos, so the next wave is
            // 9000, 16000 or 23000 past the current position wherever this grid was placed.
            iNextMineWave = iRealWorldPosition + 2000 + (7000) * (iTemp);     //minimum is 2000 either way
            // As in GenerateMinePattern, the caution marker is at 1800 on the opening wave and 200
            // before the next wave otherwise.
            if (iRealWorldPosition == 0)
            {
                // this is the opening wave						
                iNextCautionPos = iRealWorldPosition + 1800;      
            }
            else
            {
                iNextCautionPos = iRealWorldPosition + 1800 + ((7000) * (iTemp));
            }

            // When due, the boss goes 3000 beyond the next wave and the count restarts at 0.
            if (iBossCount == iBossToMineRatio)     //set a boss up for relase
            {
                iBossCount = 0;
                iNextBossLocation = iNextMineWave + 3000;
            }
        }
        /// <summary>
        /// Puts the player back into play after a death without ending the run: steps the wave
        /// number back, resets speed cap, weapon mode and damage, reapplies the purchased upgrades,
        /// tops up ammo, shows the spawn shield and switches the sounds back to their in-play
        /// state.
        /// </summary>
        protected void PlayerKilled()
        {
            // StartNewWave adds one to iGameWave, so this decrement followed by StartNewWave
            // leaves the wave number where it was before the death.
            iGameWave--;                                            // need to go back one toather with the new wave

            // The same horizontal speed cap StartNewGame sets.
            iMaxHorizontalSpeed = 8;
            // UseBullets has to be set before GetBulletDamage, which reads it to choose between
            // the bullet and bomb columns; on level 4 this gives 3.
            player.UseBullets = true;
            player.BulletDamage = GetBulletDamage();
            // ScrollRate is read before Reset and written back afterwards, so the player keeps the
            // scroll rate they had at the moment of death whatever Reset does to it.
            int iTempScroll = player.ScrollRate;
            player.Reset();                                 // turns off the engines
            // Bombs-only upgrade: switching UseBullets off and asking again picks the bomb column,
            // 5 instead of 3 on level 4, 6 instead of 4 on levels 0 to 3.
            if (saveData.UpgradesPurchased[0] == 1)
            {
                // use bombs only
                player.UseBullets = false;
                player.BulletDamage = GetBulletDamage();
            }
            // Adds one to the FireRate value held at this point, after Reset.
            if (saveData.UpgradesPurchased[1] == 1)
            {
                // increase fire rate 
                player.FireRate = player.FireRate + 1;
            }
            // Tops up only: 5 bullets become 20, while 35 stay 35.
            if (player.Ammo < 20)   // up to 20 bullets
            {
                player.Ammo = 20;   // reload
            }

            player.ScrollRate = iTempScroll;
            // Shown after every other player field is set, so the shield starts on the fully reset
            // player.
            player.ShowSpawnShield();                        // spawning shield
            // Idle engine and game music restart, while the slow-down and speed-up effects are
            // stopped so neither carries on from the moment of death.
            CarIdleFX.Play();                                 // re-start the engines
            GameMusicLoop.Play();
            CarSlowDownFX.Stop();
            CarSpeedUpFX.Stop();
        }
        /// <summary>
        /// Resumes play for a wave: turns event processing on, sets gameStatus to GamePlaying,
        /// advances iGameWave and removes every bullet. StartNewGame calls it and then puts
        /// gameStatus back to TaskScreen, and PlayerKilled's decrement is balanced by this
        /// increment.
        /// </summary>
        protected void StartNewWave()
        {
            // iProcessEvents is an int flag; 1 switches event handling on.
            iProcessEvents = 1;     //switch on events
            gameStatus = GameStatus.GamePlaying;      //default to game in progress.jump past the menu			            
            iGameWave++;                                // start new wave after death of player

            // RemoveBullet is called for every index below iMaxBullets, active or not, so no
            // bullet from before survives into the wave.
            for (int i = 0; i < iMaxBullets; i++)       //clean the bullets off the screen
            {
                RemoveBullet(i);       
            }
        }  
        /// <summary>
        /// Resets every per-run value for a fresh game: sounds, timers, player stats and position,
        /// score, coins, selected level and purchased upgrades. It then clears leftover enemies and
        /// TNT, builds the first screens and car batch, starts the wave and leaves the game on the
        /// task screen.
        /// </summary>
        protected void StartNewGame()
        {
            // The title effect is stopped first; the menu music and siren are stopped near the
            // end, after the world is rebuilt.
            TitleFX.Stop();
            iStartButtonUp = 0;
            bOutOfTime = false;             // 1 minute is up
            // Both end-of-run flags start false so a new game does not begin already failed.
            bFailedToCollectEverything = false;

            // These bounds only last until LimitCarUpDownMovement runs, which sets them to 100
            // and 580 on every call.
            iPlayAreaTop = 72;              //allow coins to be displayed
            iPlayAreaBottom = 630;

            // XNA's SoundEffect.Play(volume, pitch, pan): full volume, no pitch shift, centred.
            MenuSelectSound.Play(1.0f, 0.0f, 0.0f);
            iMaxHorizontalSpeed = 8;
            // Reset runs before the player fields below are set, so those assignments are the
            // values the new game starts with.
            player.Reset();                 //shut off the engines for the car to simulate start up
            player.UseBullets = true;
            // Two super bombs is the base; upgrade 2 below raises it to 8.
            player.SuperBombs = 2;
            // Starting position is x 120, y 300; 300 sits inside the 100 to 580 band
            // LimitCarUpDownMovement enforces.
            player.X = 120;                 //reset to ready for a new game
            player.AccelerationBonus = 1;
            fBulletDelayTimer = -0.1f;
            // Base lives; upgrade 3 below adds three, giving 6.
            iLivesLeft = 3;                 //start off with 3 lives
            player.Y = 300;
            iAutoMovePlayerLeft = 0;
            // Starting scroll rate; PlayerKilled later keeps whatever rate the player has reached
            // rather than returning to this one.
            player.ScrollRate = 4;
            // The dial value is set to 40 first, then Update is given that value together with
            // MaxValue.
            Speedo.CurrentValue = 40.0F;
            Speedo.Update(Speedo.CurrentValue, Speedo.MaxValue);
            // Same 20 rounds that PlayerKilled tops up to.
            player.Ammo = 20;
            // Cleared so the first batch CheckLevelDetails asks for is a normal one rather than a
            // police convoy.
            iCaughtSpeeding = 0;            //if the player has seen a speed trap
            iLastAccAction = -1;
            // CheckLevelDetails spawns an entry once this position plus 1280 reaches its
            // StartingX; from 0, the batch queued at 1500 below becomes due when the position
            // reaches 220.
            background2.BackgroundCarsRealWorldPos = 0;
            TimeRemaining.enable(true);

            gameStatus = GameStatus.TaskScreen;
            // StartNewWave below raises this to 1 before play begins.
            iGameWave = 0;                  //wave 0 is the 1st played(getting the player into the game)          
            iPlayerScore = 0;
            iPlayerCoins = 0;
            // GenerateMinePattern picks its difficulty band from this, so a new game starts in the
            // easiest band, below 80000.
            iRealWorldPosition = 0;
            // -1 for both coin-word fields means no word and no letter position is current yet.
            iCurrentCoinWord = -1;
            iCurrentCoinWordPos = -1;
            iPlayerFreeRoam = 1;
            iAbuttonUp = 0;
            iNewUpgradesAvailable = 0;   //clear off the draw just bought upgrade
            // Must come before the GetBulletDamage call and the level generation below, since
            // GetBulletDamage and GeneratePoliceCars both read iLevelSelected.
            iLevelSelected = iCurrentMenuLevelSelected;
            //bullets only or bombs only
            if(saveData.UpgradesPurchased[0] == 1)
            {
                // use bombs only
                player.UseBullets = false;
                // The damage table depends on both iLevelSelected and UseBullets, so it is reread
                // after UseBullets is switched off.
                player.BulletDamage = GetBulletDamage();
            }
            if(saveData.UpgradesPurchased[1] == 1)
            {
                // increase fire rate 
                player.FireRate = player.FireRate + 1;
            }
            // SuperBombs goes from 2 to 8.
            if(saveData.UpgradesPurchased[2] == 1)
            {
                // increase starting bombs
                player.SuperBombs = player.SuperBombs + 6;
            }
            // Lives go from 3 to 6.
            if(saveData.UpgradesPurchased[3]==1)
            {
                // increase starting lives over the base game
                iLivesLeft = iLivesLeft + 3;
            }

            //clear off old enemys that might be floating around rather than just resetting the background
            for (int i = 0; i < iTotalMaxEnemies; i++)
            {
                // Only active enemies are touched, and IsSpeedTrap is cleared along with the
                // deactivation so no leftover enemy keeps the speed-trap flag.
                if (Enemies[i].IsActive)
                {
                    Enemies[i].Deactivate();
                    Enemies[i].IsSpeedTrap = false;
                }
            }
            //clear off old bombs that might be floating around
            for (int i = 0; i < iTotalMaxTNT; i++)
            {
                // Leftover TNT is deactivated the same way, active items only.
                if (TNT[i].IsActive)
                {
                    TNT[i].Deactivate();
                }
            }
            // The new batch is queued at 1500 with the background position already back at 0,
            // before StartNewWave clears the bullets and sets the wave.
            GenerateTopScreens();
            GenerateLevelDetails(1500, 1);  //1500 is offscreen generation to come on screen
            // This sets gameStatus to GamePlaying and iGameWave to 1; the status is put back to
            // TaskScreen at the end.
            StartNewWave();

            GenerateCoinLetters();      //reset the coins letters back to missing
            //--------- Generate the number of coins for the next level
            iNextMineWave = 2000 + (rndGen.Next(1000, 3000));     //2000 is offscreen

            // The menu music and any siren from before are stopped once the new world is set up.
            MenuMusicLoop.Stop();
            PoliceSirenFX.Stop();

            // This last assignment has to come after StartNewWave, which sets gameStatus to
            // GamePlaying. Without it a new game would skip the task screen and go straight into
            // play. The assignment higher up is overwritten by StartNewWave, so this one is the
            // value that holds.
            gameStatus = GameStatus.TaskScreen;
        }
        /// <summary>
        /// Returns the per-hit damage for the current level and weapon mode, read from
        /// iLevelSelected and player.UseBullets; callers set UseBullets before calling so the right
        /// column is read.
        /// </summary>
        protected int GetBulletDamage()
        {
            int iDamage = 4;
            // Levels 0 to 3 give 4 for bullets and 6 for bombs, 4 to 6 give 3 and 5, 7 gives 2 and
            // 4, 8 gives 2 and 3, 9 and 10 give 2 either way, 11 gives 1 either way.
            switch (iLevelSelected)
            {
                case 0:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 4;
                    }
                    else
                    {
                        iDamage = 6;
                    }
                    break;

                case 1:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 4;
                    }
                    else
                    {
                        iDamage = 6;
                    }
                    break;

                case 2:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 4;
                    }
                    else
                    {
                        iDamage = 6;
                    }
                    break;

                case 3:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 4;
                    }
                    else
                    {
                        iDamage = 6;
                    }
                    break;

                case 4:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 3;
                    }
                    else
                    {
                        iDamage = 5;
                    }
                    break;

                case 5:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 3;
                    }
                    else
                    {
                        iDamage = 5;
                    }
                    break;

                case 6:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 3;
                    }
                    else
                    {
                        iDamage = 5;
                    }
                    break;

                case 7:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 2;
                    }
                    else
                    {
                        iDamage = 4;
                    }
                    break;

                case 8:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 2;
                    }
                    else
                    {
                        iDamage = 3;
                    }
                    break;

                case 9:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 2;
                    }
                    else
                    {
                        iDamage = 2;
                    }
                    break;

                case 10:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 2;
                    }
                    else
                    {
                        iDamage = 2;
                    }
                    break;

                case 11:     //default level
                    if (player.UseBullets)
                    {
                        iDamage = 1;
                    }
                    else
                    {
                        iDamage = 1;
                    }
                    break;

                // Any other level, including 12 to 19 that GeneratePoliceCars handles, gets 4 in
                // both modes.
                default:
                    iDamage = 4;
                    break;
            }

            return iDamage;
        }
        /// <summary>
        /// Returns bomb damage by level alone, ignoring player.UseBullets: 25 for levels 0 to 3, 20
        /// for 4 to 6, 15 for 7 and 8, 10 for 9, 6 for 10, and 4 for 11 and for any other level.
        /// </summary>
        protected int GetBombDamage()
        {
            int iDamage = 4;
            switch (iLevelSelected)
            {
                case 0:     //default level
                    iDamage = 25;
                    break;

                case 1:     //default level
                    iDamage = 25;
                    break;

                case 2:     //default level
                    iDamage = 25;
                    break;

                case 3:     //default level
                    iDamage = 25;
                    break;

                case 4:     //default level
                    iDamage = 20;
                    break;

                case 5:     //default level
                    iDamage = 20;
                    break;

                case 6:     //default level
                    iDamage = 20;
                    break;

                case 7:     //default level
                    iDamage = 15;
                    break;

                case 8:     //default level
                    iDamage = 15;
                    break;

                case 9:     //default level
                    iDamage = 10;
                    break;

                case 10:     //default level
                    iDamage = 6;
                    break;

                case 11:     //default level
                    iDamage = 4;
                    break;

                default:
                    iDamage = 4;
                    break;
            }
            return iDamage;
        }
        /// <summary>
        /// Spawns each queued car whose position has come within range, using the first free enemy
        /// slot, and once no entry is pending queues the next batch. It is the only place here that
        /// reads iCaughtSpeeding to choose between a police convoy and a normal batch.
        /// </summary>
        protected void CheckLevelDetails()
        {
            // Stays 1 only when no entry has Done == 0; an empty list also leaves it at 1, which
            // triggers a new batch.
            int bAllEnemysGenerated = 1;
            int iTotalItems = EnemyLevelDetails.Count;
            for (int i = 0; i < iTotalItems; i++)       //find the first range that is applicable.Look through
            {
                if (EnemyLevelDetails[i].Done == 0)     //incomplete entry found
                {
                    bAllEnemysGenerated = 0;
                    // An entry is due once its StartingX is no more than 1280 ahead of
                    // BackgroundCarsRealWorldPos: at position 220 an entry at 1500 is due, at 219
                    // it waits.
                    if ((background2.BackgroundCarsRealWorldPos + 1280) >=
                         EnemyLevelDetails[i].StartingX)        //can to generate the required item
                    {
                        int iFreeEnemy;
                        // Only EnemyType 0 is handled; several due entries can each spawn in the
                        // same call, each into its own slot.
                        switch (EnemyLevelDetails[i].EnemyType)
                        {
                            case 0:         //car
                                {
                                    // Takes the first slot with IsActive false. If none of the
                                    // iTotalMaxEnemies slots is free, the entry stays not Done and
                                    // is tried again on the next call.
                                    for (iFreeEnemy = 0; iFreeEnemy < iTotalMaxEnemies; iFreeEnemy++)
                                    {
                                        if (Enemies[iFreeEnemy].IsActive == false)
                                        {
                                            // A CarType outside 0 to 11 creates no new Enemy.
                                            // Generate below then runs on whatever object is
                                            // already in the free slot.
                                            switch (EnemyLevelDetails[i].CarType)    //car type
                                            {
                                                case Cars.Brown_Dodge:
                                                    {
                                                        // Each car type gets a new Enemy with its own
                                                        // texture; the three numbers after the two zeros are
                                                        // 243, 70 for the Dodge models, 192, 73 for the Clio
                                                        // models, 277, 131 for the campervan and armoured
                                                        // car, and 227, 85 for both police cars, with 3 in
                                                        // every case.
                                                        Enemies[iFreeEnemy] = new Enemy(t2dDodgeBrown, 0,
                                                                                        0, 243, 70, 3);
                                                        break;
                                                    }
                                                case Cars.Orange_Dodge:
                                                    {
                                                        Enemies[iFreeEnemy] = new Enemy(t2dDodgeOrange, 0,
                                                                                        0, 243, 70, 3);
                                                        break;
                                                    }
                                                case Cars.Red_Dodge:
                                                    {
                                                        Enemies[iFreeEnemy] = new Enemy(t2dDodgeRed, 0,
                                                                                        0, 243, 70, 3);
                                                        break;
                                                    }
                                                case Cars.Yellow_Dodge:
                                                    {
                                                        Enemies[iFreeEnemy] = new Enemy(t2dDodgeYellow, 0,
                                                                                        0, 243, 70, 3);
                                                        break;
                                                    }
                                                case Cars.Orange_Clio:
                                                    {
                                                        Enemies[iFreeEnemy] = new Enemy(t2dClioOrange, 0,
                                                                                        0, 192, 73, 3);
                                                        break;
                                                    }
                                                case Cars.Yellow_Clio:
                                                    {
                                                        Enemies[iFreeEnemy] = new Enemy(t2dClioYellow, 0,
                                                                                        0, 192, 73, 3);
                                                        break;
                                                    }
                                                case Cars.Red_Clio:
                                                    {
                                                        Enemies[iFreeEnemy] = new Enemy(t2dClioRed, 0,
                                                                                        0, 192, 73, 3);
                                                        break;
                                                    }
                                                case Cars.Brown_Clio:
                                                    {
                                                        Enemies[iFreeEnemy] = new Enemy(t2dClioBrown, 0,
                                                                                        0, 192, 73, 3);
                                                        break;
                                                    }
                                                case Cars.Campervan:
                                                    {
                                                        Enemies[iFreeEnemy] = new Enemy(t2dCamperVan, 0,
                                                                                        0, 277, 131, 3);
                                                        break;
                                                    }
                                                case Cars.Police_Car:
                                                    {
                                                        Enemies[iFreeEnemy] = new Enemy(t2dPoliceCar, 0,
                                                                                        0, 227, 85, 3);
                                                        break;
                                                    }
                                                case Cars.Police_Car_Speedtrap:
                                                    {
                                                        // The speed-trap police car is the police car shape
                                                        // with its own texture plus the extra speed-trap
                                                        // graphic set below.
                                                        Enemies[iFreeEnemy] = new Enemy(t2dPoliceCarSpeedTrap,
                                                                   0, 0, 227, 85, 3);
                                                        Enemies[iFreeEnemy].SpeedTrapGraphic(t2dSpeedTrap);
                                                        break;
                                                    }
                                                case Cars.Armoured_Police:
                                                    {
                                                        // The armoured car is the only type given the health
                                                        // graphic.
                                                        Enemies[iFreeEnemy] = new Enemy(t2dArmouredPolice, 0, 0, 277, 131, 3);
                                                        Enemies[iFreeEnemy].HealthGraphic(t2dHealth);
                                                        break;
                                                    }
                                            }

                                            // The slot's object is replaced before Generate, which
                                            // then places it using the entry's StartingX,
                                            // StartingY, angles and speed.
                                            Enemies[iFreeEnemy].Generate(EnemyLevelDetails[i].StartingX,
                                                                         EnemyLevelDetails[i].StartingY,
                                                                         EnemyLevelDetails[i].Xangle,
                                                                         EnemyLevelDetails[i].Yangle,
                                                                         EnemyLevelDetails[i].Speed);
                                            // Marking Done before leaving the slot loop means the
                                            // entry is never spawned twice, and the break stops
                                            // one entry from filling more than one slot.
                                            EnemyLevelDetails[i].Done = 1;      //item is generated,stop repeat generation	
                                            break;
                                        }
                                    }
                                    // Leaves the EnemyType switch once the slot search for this
                                    // entry is over, whether or not a slot was found.
                                    break;
                                }
                        }
                    }
                }
            }

            // if all enemys are generated to the current play position,create the next group of cars
            if (bAllEnemysGenerated == 1)
            {
                // A speed-trap catch turns the next batch into a police convoy; the flag is
                // cleared before the call so the batch after that one is normal.
                if (iCaughtSpeeding == 1)   //generate police cars
                {
                    iCaughtSpeeding = 0;
                    // The convoy starts 2000 ahead, which is 720 past the 1280 look-ahead, so its
                    // first car is not due until the background has moved on another 720.
                    GeneratePoliceCars((background2.BackgroundCarsRealWorldPos + 2000)); //off screen                                   
                }
                else
                {
                    // Same 2000 offset for a normal batch; with second argument 1, as StartNewGame
                    // uses.
                    GenerateLevelDetails(background2.BackgroundCarsRealWorldPos + 2000, 1);
                }
            }
        }
        /// <summary>
        /// Clamps player.Y to 100 to 580, rewriting both bounds on every call: Y 50 becomes 100, Y
        /// 600 becomes 580, Y 300 is left alone.
        /// </summary>
        protected void LimitCarUpDownMovement()
        {
            iPlayAreaTop = 100;     //sky
            iPlayAreaBottom = 580;  //coal belt

            if (player.Y < iPlayAreaTop)
            {
                player.Y = iPlayAreaTop;
            }
            if (player.Y > iPlayAreaBottom)
            {
                player.Y = iPlayAreaBottom;
            }
        }
        /// <summary>
        /// Calls Update with the frame's GameTime on active bullets only; inactive slots are
        /// skipped and are not changed here.
        /// </summary>
        protected void UpdateBullets(GameTime gameTime)
        {
            for (int i=0;i<iMaxBullets;i++)
            {
                if (bullets[i].IsActive == true)
                {
                    bullets[i].Update(gameTime);
                }
            }
        }
    }
}
