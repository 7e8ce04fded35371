/*
 * Declares, as part of Game1, fixed pool sizes, shared sound arrays and the enums naming save/load
 * modes, storage-device steps and the game's screens.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using Microsoft.Xna.Framework.Storage;


using System.Xml.Serialization;

namespace Dont_Be_Late
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        
        static int iMaxBullets = 40;
        static int iBossMaxBullets = 40;
        static int iTotalMaxEnemies = 30;
        static int iTotalMaxTNT = 30;
        static int iTotalMaxCoins = 33;
        static int iTotalMaxMines = 35;
        static int iMaxPowerups = 16;
        static int iMaxExplosionSounds = 2;
        /// <summary>
        /// ExplosionSounds is sized from iMaxExplosionSounds, which works because static
        /// initializers run in declaration order. Moving the count below the array would leave it
        /// at 0 when the array is created, giving an empty array.
        /// </summary>
        static SoundEffect[] PlayerShots = new SoundEffect[3];
        static SoundEffect[] ExplosionSounds = new SoundEffect[iMaxExplosionSounds];

        enum SaveLoadMode
        {
            None, Load, Save
        }
        enum StorageState
        {
            NotSaving, SelectStorageDevice, SelectingStorageDevice, OpenStorageContainer, OpeningStorageContainer, ReadyToUse
        }

        enum GameStatus
        {
            TitleScreen, GamePlaying, GamePaused, Controls, Splash, ExitScreen, TaskScreen
        }
    }
}
