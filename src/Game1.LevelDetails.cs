/*
 * Builds the list of obstacle cars for the selected level. GenerateLevelDetails picks a
 * hand-written layout by iLevelSelected and moves an X cursor forward from iStartingX. It passes
 * each car to AddCarToLevel, which appends a new EnemyDetails with its car type, position and X to
 * the shared EnemyLevelDetails list. GenerateRandomArmouredCar and GenerateRandomSpeedTrap place
 * one fixed kind of police car at a given X but draw its lane from rndGen, so every level after 0
 * can come out differently on each call. Within one call, entries are appended in order of rising
 * StartingX. The clear flag decides whether they replace the current list or are added after it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace Dont_Be_Late
{
	/// <summary>
	/// This is the main type for your game
	/// </summary>
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
		// Level stuff
		protected void AddCarToLevel( int iCar, int iLane, int iX )
		{
			// Adds one obstacle entry at the end of EnemyLevelDetails. Every car placed in this
			// class goes through here, including the randomly laned police cars, so each one gets
			// the same fixed angles and zero speed set below.
			EnemyLevelDetails.Add( new EnemyDetails() );
			
			// Count - 1 indexes the entry just added, which relies on Add placing new items last.
			// Reading Count before the Add would point at the previous car and overwrite its
			// fields.
			int i = EnemyLevelDetails.Count - 1;
			// EnemyType is 0 for every entry made here. The kind of car, including the speed trap
			// (10) and the armoured car (11), is told apart only by CarType.
			EnemyLevelDetails[i].EnemyType = 0;
			// iX is the distance along the road chosen by the caller and is copied unchanged.
			EnemyLevelDetails[i].StartingX = iX;
			// The lane argument is a CarPosition constant, and it is stored as it stands in
			// StartingY rather than being turned into a lane index here.
			EnemyLevelDetails[i].StartingY = iLane;
			// Xangle, Yangle and Speed get the same constants for every car. Nothing in this class
			// varies them per level, so changing a value here changes every car in every level.
			EnemyLevelDetails[i].Xangle = -30;
			EnemyLevelDetails[i].Yangle = 0;
			EnemyLevelDetails[i].Speed = 0.0f;
			// CarType takes the Cars value as passed, with no check that it matches the
			// CarPosition given. Keeping a Clio type with a Clio position, a Dodge with a Dodge
			// position and so on is left to the callers.
			EnemyLevelDetails[i].CarType = iCar;
		}
		
		/// <summary>
		/// Fills EnemyLevelDetails with the layout of level iLevelSelected, starting at X =
		/// iStartingX. Each case advances a cursor after each placement, so every step is always
		/// positive. Each entry appended in one call therefore has a larger StartingX than the one
		/// before it.
		/// </summary>
		protected void GenerateLevelDetails( int iStartingX,
			int iClearExistingCars )
		{
			// Clear existing levels if we need to
			if ( iClearExistingCars == 1 )
			{
				// Only the value 1 clears. Any other value keeps the existing entries and appends
				// this level's cars after them in the list, whatever their X.
				EnemyLevelDetails.Clear();
			}
			
			// Load in the level
			int iX = 0;

			// A level number with no case adds nothing. If iClearExistingCars was 1, the list has
			// still been cleared and is left empty.
			switch( iLevelSelected )
			{
			// Level 0 is the only layout with no speed trap or armoured car, so it draws nothing
			// from rndGen and comes out the same every time. Ten cars sit 900 apart: with
			// iStartingX = 1000 the first is at 1000 and the last at 1000 + 9 × 900 = 9100.
			case 0:
				{
					// Every case restarts its cursor from iStartingX, so the initial 0 above is
					// never used by a listed level.
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					// Each step runs after a car is placed, so it sets the distance to the next
					// car rather than moving the car just added.
					iX += 900;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 900;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 900;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 900;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 900;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Top, iX );
					iX += 900;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 900;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Top, iX );
					iX += 900;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 900;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Bottom, iX );
					// No step follows the last car of level 0, since nothing is placed after it.
					break;
				}
			// Level 1 narrows the gap to 800 and ends with a speed trap in a random lane. With
			// iStartingX = 0, the thirteen cars run from 0 to 9600 and the cursor moves to 10400
			// for the trap. The three closing cars follow at 10900, 11400 and 11900, making
			// seventeen entries in all.
			case 1:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 800;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Bottom, iX );
					iX += 800;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 800;
					// This is the first Campervan in the layouts. Every Campervan placement in
					// this method uses Campervan_Middle.
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 800;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 800;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Top, iX );
					iX += 800;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 800;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 800;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 800;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 800;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 800;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 800;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					// This last 800 step is the whole gap between the thirteenth car and the speed
					// trap.
					iX += 800;
					
					// The trap's lane is drawn from rndGen inside the helper, so the layout fixes
					// only its X.
					GenerateRandomSpeedTrap( iX );

					// After the trap the gaps shrink to 500 for the closing cars.
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					break;
				}
			// From level 2 on, the main run uses 700 gaps, and an armoured car in a random lane
			// follows it 600 after the last car. With iStartingX = 0: thirteen cars from 0 to
			// 8400, the armoured car at 9000, Red_Dodge at 9700, the speed trap at 10400, then
			// cars at 10900, 11400 and 11900, making nineteen entries.
			case 2:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					// No step follows this car, so the 600 below is the whole gap to the armoured
					// car.
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					// One rndGen draw happens here and another at the speed trap. The two police
					// cars' lanes are chosen independently, in this order.
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					
					iX += 700;
					// The trap stands 700 after the Red_Dodge, the same gap it keeps from the car
					// before it in every level from 2 on.
					GenerateRandomSpeedTrap( iX );
					
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					break;
				}
			// Level 3 has the same shape as level 2, except that a Yellow_Dodge sits 500 after the
			// Red_Dodge and the speed trap comes 700 after that. With iStartingX = 0: armoured car
			// 9000, Red_Dodge 9700, Yellow_Dodge 10200, trap 10900, closing cars 11400, 11900 and
			// 12400.
			case 3:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );

					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					// The 700 step is placed here, before the trap, so the trap is still 700 from
					// the car before it even though the extra car came 500 after the Red_Dodge.
					iX += 700;
					GenerateRandomSpeedTrap( iX );
					
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					break;
				}
			// Level 4 has fourteen cars in the main run and four closing cars after the speed
			// trap. With iStartingX = 0, the run ends at 9100, the armoured car is at 9700,
			// Red_Dodge at 10400 and the trap at 11100. The closing cars sit at 11600, 12100,
			// 12600 and 13100, making twenty-one entries.
			case 4:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					// Placed 600 after the fourteenth car. With iStartingX = 0 that is 9100 + 600
					// = 9700.
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );

					iX += 700;
					GenerateRandomSpeedTrap( iX );
					
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Level 5 uses the same spacing as level 4 with a different main run. The car after
			// the armoured car and the first closing car both use Dodge_Middle.
			case 5:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Middle, iX );

					iX += 700;
					// As in level 4, the trap is at run end + 600 + 700 + 700, which is 11100 when
					// iStartingX is 0.
					GenerateRandomSpeedTrap( iX );

					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Levels 6, 9, 12, 14, 15, 17 and 19 list the same cars, positions and gaps. They
			// differ only in the lanes rndGen picks for their armoured car and speed trap. With
			// iStartingX = 0, the fourteen-car run ends at 9100, the armoured car is at 9700,
			// Red_Clio at 10400 and the trap at 11100.
			case 6:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					GenerateRandomSpeedTrap( iX );

					iX += 500;
					// The closing group of these levels starts with a Yellow_Dodge in
					// Dodge_Middle, not Dodge_Bottom as in levels 4, 7 and 10.
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Level 7 lengthens the main run to fifteen cars, with two Campervans three places
			// apart. With iStartingX = 0, the run ends at 14 × 700 = 9800 and the armoured car
			// lands at 10400. Level 10 lists the same cars, positions and gaps.
			case 7:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					// Second Campervan of the level, 2100 after the first.
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					// After a fifteen-car run, the armoured car is at 9800 + 600 = 10400 when
					// iStartingX is 0.
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );

					iX += 700;
					GenerateRandomSpeedTrap( iX );
					
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Level 8 adds a second armoured car: after the Red_Clio that follows the first one,
			// the cursor moves 600 and the helper is called again. With iStartingX = 0: run end
			// 9100, armoured 9700, Red_Clio 10400, second armoured 11000, trap 11700, closing cars
			// 12200 to 13700. Levels 11 and 13 list the same layout.
			case 8:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );

					iX += 600;
					// Each helper call draws its own lane, so the two armoured cars may share a
					// lane or not.
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					GenerateRandomSpeedTrap( iX );
					
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Same layout as level 6. Only the lanes drawn for the armoured car and the speed trap
			// can differ.
			case 9:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 700;
					GenerateRandomSpeedTrap( iX );

					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Same layout as level 7, with fifteen cars in the main run and two Campervans.
			case 10:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );

					iX += 700;
					GenerateRandomSpeedTrap( iX );
					
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );

					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Same layout as level 8, with two armoured cars and three rndGen draws per call.
			case 11:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );

					iX += 600;
					// The second armoured car is 600 after the Red_Clio, 1300 after the first
					// armoured car.
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					GenerateRandomSpeedTrap( iX );

					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Same layout as level 6.
			case 12:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );

					iX += 700;
					GenerateRandomSpeedTrap( iX );

					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Same layout as level 8, with two armoured cars.
			case 13:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );

					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					GenerateRandomSpeedTrap( iX );

					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Same layout as level 6.
			case 14:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );

					iX += 700;
					GenerateRandomSpeedTrap( iX );
					
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Same layout as level 6.
			case 15:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );

					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );

					iX += 700;
					GenerateRandomSpeedTrap( iX );

					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Level 16 holds the same cars as level 9, but the armoured car comes after the tenth
			// car instead of the fourteenth. The trap still lands at the same X. With iStartingX =
			// 0: ten cars to 6300, armoured 6900, five cars at 7600 to 10400, trap 11100, closing
			// cars 11600 to 13100. Level 18 lists the same layout.
			case 16:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );					

					iX += 600;
					// Placed 600 after the tenth car, at 6900 when iStartingX is 0.
					GenerateRandomArmouredCar( iX );

					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					// A second Red_Clio in Clio_Top, 700 behind the one before, so this lane holds
					// two cars in a row here.
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					// This step lands the trap at 11100 when iStartingX is 0, the same X as in
					// level 9.
					GenerateRandomSpeedTrap( iX );

					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Same layout as level 6.
			case 17:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );

					iX += 700;
					GenerateRandomSpeedTrap( iX );
					
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Same layout as level 16, with the armoured car after the tenth car.
			case 18:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );					

					iX += 600;
					GenerateRandomArmouredCar( iX );					
					
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					GenerateRandomSpeedTrap( iX );

					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			// Same layout as level 6.
			case 19:
				{
					iX = iStartingX;
					
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Campervan, CarPosition.Campervan_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Orange_Dodge, CarPosition.Dodge_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Clio, CarPosition.Clio_Middle, iX );
					iX += 700;
					AddCarToLevel( Cars.Brown_Dodge, CarPosition.Dodge_Bottom, iX );
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );
					
					iX += 600;
					GenerateRandomArmouredCar( iX );
					
					iX += 700;
					AddCarToLevel( Cars.Red_Clio, CarPosition.Clio_Top, iX );

					iX += 700;
					GenerateRandomSpeedTrap( iX );
					
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Red_Dodge, CarPosition.Dodge_Top, iX );
					iX += 500;
					AddCarToLevel( Cars.Orange_Clio, CarPosition.Clio_Middle, iX );
					iX += 500;
					AddCarToLevel( Cars.Yellow_Dodge, CarPosition.Dodge_Bottom, iX );
					break;
				}
			}
		}
		/// <summary>
		/// Places one Armoured_Police entry at iStartingX in a lane picked by rndGen. The caller
		/// fixes only the X, so the spacing around the car stays the same whichever lane comes up.
		/// </summary>
		protected void GenerateRandomArmouredCar( int iStartingX )
		{
			// Asks rndGen for a value below 3. The switch maps each of 0, 1 and 2 to one armoured
			// position and has no default, so a car is added only for those three values.
			int iLane = rndGen.Next( 3 );

			switch( iLane )
			{
			case 0:
				AddCarToLevel( Cars.Armoured_Police, CarPosition.Armoured_Police_Top, iStartingX ); // armoured car
				break;
			case 1:
				AddCarToLevel( Cars.Armoured_Police, CarPosition.Armoured_Police_Middle, iStartingX ); // armoured car
				break;
			case 2:
				AddCarToLevel( Cars.Armoured_Police, CarPosition.Armoured_Police_Bottom, iStartingX ); // armoured car
				break;
			}
		}
		/// <summary>
		/// Follows the armoured-car helper's pattern, but with the speed-trap car type and the
		/// Police_Car positions.
		/// </summary>
		protected void GenerateRandomSpeedTrap( int iStartingX )
		{
			// rndGen is shared with GenerateRandomArmouredCar, and draws happen in placement
			// order. In level 8, the first armoured car, the second armoured car and then the trap
			// each take the next value in turn.
			int iLane = rndGen.Next( 3 );

			switch( iLane )
			{
			case 0:
				AddCarToLevel( Cars.Police_Car_Speedtrap, CarPosition.Police_Car_Top, iStartingX ); // speed trap
				break;
			case 1:
				AddCarToLevel( Cars.Police_Car_Speedtrap, CarPosition.Police_Car_Middle, iStartingX ); // speed trap
				break;
			case 2:
				AddCarToLevel( Cars.Police_Car_Speedtrap, CarPosition.Police_Car_Bottom, iStartingX ); // speed trap
				break;
			}
		}
	}
}
