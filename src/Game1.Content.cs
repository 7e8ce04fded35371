/*
 * Loads every texture, font and sound the game uses through the content pipeline, and fills the
 * fixed-size object pools before play begins. Background layers come first. Then the player,
 * bullets, enemies, TNT, coins and explosions are preallocated so that later code only reuses
 * existing slots. HUD widgets are built around the shared spriteBatch, which is why it is created
 * before them. The sixteen power-ups, the sound effects and the looping sound instances follow,
 * and the menu music starts at once. The last step sets mode to SaveLoadMode.Load; UnloadContent
 * does nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Indexes bullets, Enemies, TNT, Coins, Explosions, MineExplosions, TNTExplosions and
        /// powerUps directly, so those arrays must already exist with at least the lengths the
        /// loops and indexes below use, or this throws.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            background = new Background(Content, "Textures\\Background");

            // The same background texture path goes both to the constructor and to LoadLayer1,
            // with 0 as the extra argument.
            background.LoadLayer1(Content, "Textures\\Background", 0);

            background2 = new Background2(Content, "Textures\\Background");
            // The fourteen order layers from pizza to sushi follow the same sequence as
            // powerUps[1] to powerUps[14] further down, with grass and the girlfriend house loaded
            // after them.
            background2.LoadaLayer(Content, "Textures\\houses 1");
            background2.LoadaLayer(Content, "Textures\\pizza order");
            background2.LoadaLayer(Content, "Textures\\coffee order");
            background2.LoadaLayer(Content, "Textures\\movie order");
            background2.LoadaLayer(Content, "Textures\\box office order");
            background2.LoadaLayer(Content, "Textures\\burger order");
            background2.LoadaLayer(Content, "Textures\\car wash order");
            background2.LoadaLayer(Content, "Textures\\cupcake order");
            background2.LoadaLayer(Content, "Textures\\doughnut order");
            background2.LoadaLayer(Content, "Textures\\flowers order");
            background2.LoadaLayer(Content, "Textures\\hot dog order");
            background2.LoadaLayer(Content, "Textures\\ice cream order");
            background2.LoadaLayer(Content, "Textures\\noodle order");
            background2.LoadaLayer(Content, "Textures\\ring order");
            background2.LoadaLayer(Content, "Textures\\sushi order");
            background2.LoadaLayer(Content, "Textures\\Grass");
            background2.LoadaLayer(Content, "Textures\\Girlfriend House");

            // Stored in Globals rather than a Game1 field, and constructed with this Game, so
            // other code reaches gamer services through that static.
            Globals.gamerServices = new GamerServicesManager(this);

            player = new Player(Content.Load<Texture2D>("Textures\\Players Car"), Content.Load<Texture2D>("Textures\\Player Break Light"), Content.Load<Texture2D>("Textures\\sheild"));
            // Only slot 0 is given the bullet and missile textures; every other slot is filled by
            // the parameterless constructor in the loop below.
            bullets[0] = new Bullet(Content.Load<Texture2D>("Textures\\Bullet3"), Content.Load<Texture2D>("Textures\\player missile"));


            // Starts at 1 because slot 0 is already set, so every slot from 0 to iMaxBullets - 1
            // ends up non-null; with iMaxBullets of 1 the loop body never runs.
            for (int i = 1; i < iMaxBullets; i++)
            {
                bullets[i] = new Bullet();

            }

            // The Dodge and Clio colour variants are only stored in fields here and are not handed
            // to any enemy in this method.
            t2dDodgeOrange = Content.Load<Texture2D>("Textures\\DG Orange");
            t2dDodgeBrown = Content.Load<Texture2D>("Textures\\DG Brown");
            t2dDodgeRed = Content.Load<Texture2D>("Textures\\DG Red");
            t2dDodgeYellow = Content.Load<Texture2D>("Textures\\DG Yellow");

            t2dClioOrange = Content.Load<Texture2D>("Textures\\CL Orange");
            t2dClioYellow = Content.Load<Texture2D>("Textures\\CL Yellow");
            t2dClioRed = Content.Load<Texture2D>("Textures\\CL Red");
            t2dClioBrown = Content.Load<Texture2D>("Textures\\CL Brown");

            t2dCamperVan = Content.Load<Texture2D>("Textures\\Camper Van");
            t2dPoliceCar = Content.Load<Texture2D>("Textures\\Police Car");
            t2dPoliceCarSpeedTrap = Content.Load<Texture2D>("Textures\\Police Car Speed Trap");
            t2dSpeedTrap = Content.Load<Texture2D>("Textures\\Speed Trap");
            t2dArmouredPolice = Content.Load<Texture2D>("Textures\\Armoured Police");

            t2dEnemyCar = Content.Load<Texture2D>("Textures\\Dodge");
            t2dTimerCheq = Content.Load<Texture2D>("Textures\\Timer cheq");
            t2dGirlFriendShadow = Content.Load<Texture2D>("Textures\\Girlfriend Shadow");
            t2dHealth = Content.Load<Texture2D>("Textures\\Health");
            t2dMiniCoin = Content.Load<Texture2D>("Textures\\coin");

            // Every enemy slot starts with the same t2dEnemyCar texture and the same 243 by 73
            // frame at source 0,0, so each slot exists before gameplay and only its state needs
            // changing later.
            for (int i = 0; i < iTotalMaxEnemies; i++)
            {
                Enemies[i] = new Enemy(t2dEnemyCar, 0, 0, 243, 73, 3);
            }

            spriteFont = Content.Load<SpriteFont>("Fonts\\Pericles");
            TalkingFont = Content.Load<SpriteFont>("Fonts\\Wasco");
            clockFont = Content.Load<SpriteFont>("Fonts\\CountDown");
            FinalCountDownFont = Content.Load<SpriteFont>("Fonts\\FinalCountDown");
            // The bar sits at (990, 640), 160 by 10 pixels, and is drawn through the spriteBatch
            // created above.
            TimeRemaining = new TimeBar(new Vector2(990, 640), new Vector2(160, 10), 100.0f, spriteBatch, graphics.GraphicsDevice);
            // The "Time" label at (900, 620) sits 20 pixels above and 90 pixels left of the time
            // bar, enabled from the start.
            textTitle = new ShadowText(new Vector2(900, 620), spriteBatch, spriteFont, graphics.GraphicsDevice);
            textTitle.Update("Time", Color.Gray);
            textTitle.Enable(true);
            // The speedometer gets a dial and a needle texture, 0.5f, and is enabled and given an
            // initial Update call here, before any frame draws it.
            Speedo = new Speedometer(new Vector2(900, 495), Content.Load<Texture2D>("Textures\\Speedo"), Content.Load<Texture2D>("Textures\\testNeedle"), spriteBatch, 0.5f);
            Speedo.Enable(true);
            Speedo.Update(0, 180);

            t2dTNT = Content.Load<Texture2D>("Textures\\TNT");

            // Every TNT slot shares t2dTNT with a 138 by 170 frame at 0,0.
            for (int i = 0; i < iTotalMaxTNT; i++)
            {
                TNT[i] = new Parachute(t2dTNT, 0, 0, 138, 170, 2);
            }

            t2dCoin = Content.Load<Texture2D>("Textures\\coin2");

            // Every coin slot shares t2dCoin with a 46 by 44 frame at 0,0.
            for (int i = 0; i < iTotalMaxCoins; i++)
            {
                Coins[i] = new Coin(t2dCoin, 0, 0, 46, 44, 2);

            }

            t2dExplosionSheet = Content.Load<Texture2D>("Textures\\Explosion2");
            // The pool holds two more explosions than there are enemies. rndGen.Next(2) returns 0
            // or 1, so the source Y is 0 or 64, and each explosion takes one of the sheet's first
            // two 64-pixel rows.
            for (int i = 0; i < iTotalMaxEnemies + 2; i++)
            {
                Explosions[i] = new Explosion(t2dExplosionSheet, 0, rndGen.Next(2) * 64, 64, 64, 16);
            }

            // Mine explosions use the same sheet and random row choice, one slot per
            // iTotalMaxMines.
            for (int i = 0; i < iTotalMaxMines; i++)
            {
                MineExplosions[i] = new ExplosionMine(t2dExplosionSheet, 0, rndGen.Next(2) * 64, 64, 64, 16);
            }

            // Sized to match the TNT pool above, iTotalMaxTNT, and again picks row 0 or 64 at
            // random.
            for (int i = 0; i < iTotalMaxTNT; i++)
            {
                TNTExplosions[i] = new Explosion(t2dExplosionSheet, 0, rndGen.Next(2) * 64, 64, 64, 16);
            }

            // Full-screen and overlay graphics for the title, menus, pause, controls, splash, game
            // over, failed and level-complete states, including the separate "Buy" variants of
            // several screens.
            t2dTitleScreen = Content.Load<Texture2D>("Textures\\Title Screen");
            t2dExitScreen = Content.Load<Texture2D>("Textures\\Exit Screen");
            t2dMenuTitleControlsGraphic = Content.Load<Texture2D>("Textures\\Title Controls 2");
            t2dMenuTitleControlsBuyGraphic = Content.Load<Texture2D>("Textures\\Title Controls Buy");
            t2dGameScreen = Content.Load<Texture2D>("Textures\\GameScreen");
            t2dPauseScreen = Content.Load<Texture2D>("Textures\\Pause Screen");
            t2dControlsScreen = Content.Load<Texture2D>("Textures\\Controls Screen");
            t2dSplashScreen = Content.Load<Texture2D>("Textures\\Splash Screen");
            t2dGameOverGraphicBuy = Content.Load<Texture2D>("Textures\\Game Over Buy");
            t2dGameOverGraphic = Content.Load<Texture2D>("Textures\\Game Over");
            t2dFailedGraphic = Content.Load<Texture2D>("Textures\\Failed");
            t2dFailedBuyGraphic = Content.Load<Texture2D>("Textures\\Failed Buy");
            t2dPowerUpTickGraphic = Content.Load<Texture2D>("Textures\\Tick");
            t2dPowerUpHighlightGraphic = Content.Load<Texture2D>("Textures\\PowerUp Highlight");
            t2dUpgradeAvailableGraphic = Content.Load<Texture2D>("Textures\\Upgrade Available");
            t2dPressStartGraphic = Content.Load<Texture2D>("Textures\\Press Start");
            t2dLockedLevelGraphic = Content.Load<Texture2D>("Textures\\LockedLevel");
            t2dMenuLevelSelectGraphic = Content.Load<Texture2D>("Textures\\Menu select");
            t2dLevelCompleteGraphic = Content.Load<Texture2D>("Textures\\Level Complete");
            t2dBuyGameGraphic = Content.Load<Texture2D>("Textures\\X - Buy Game");
            t2dBuyToUnlockGraphic = Content.Load<Texture2D>("Textures\\Buy To Unlock");

            // Task panel backgrounds and the highlight graphics for the talk and task-list areas.
            t2dTaskBackground1 = Content.Load<Texture2D>("Textures\\Task background 1");
            t2dTaskBackground2 = Content.Load<Texture2D>("Textures\\Task background 2");
            t2dTaskBackground3 = Content.Load<Texture2D>("Textures\\Task background 3");
            t2dTaskBackground4 = Content.Load<Texture2D>("Textures\\Task background 4");
            t2dTaskTalkHighlight = Content.Load<Texture2D>("Textures\\Talk background");
            t2dTaskListHighlight = Content.Load<Texture2D>("Textures\\Task list  background");
            
            // Fifteen pose textures, each held in its own numbered field rather than an array.
            t2dPose1 = Content.Load<Texture2D>("Textures\\pose 1");
            t2dPose2 = Content.Load<Texture2D>("Textures\\pose2");
            t2dPose3 = Content.Load<Texture2D>("Textures\\pose3");
            t2dPose4 = Content.Load<Texture2D>("Textures\\pose4");
            t2dPose5 = Content.Load<Texture2D>("Textures\\pose5");
            t2dPose6= Content.Load<Texture2D>("Textures\\pose6");
            t2dPose7 = Content.Load<Texture2D>("Textures\\pose7");
            t2dPose8 = Content.Load<Texture2D>("Textures\\pose8");
            t2dPose9= Content.Load<Texture2D>("Textures\\pose9");
            t2dPose10 = Content.Load<Texture2D>("Textures\\pose10");
            t2dPose11 = Content.Load<Texture2D>("Textures\\pose11");
            t2dPose12 = Content.Load<Texture2D>("Textures\\pose12");
            t2dPose13 = Content.Load<Texture2D>("Textures\\pose13");
            t2dPose14 = Content.Load<Texture2D>("Textures\\pose14");
            t2dPose15 = Content.Load<Texture2D>("Textures\\pose15");

            t2d100Percent = Content.Load<Texture2D>("Textures\\percent");
            t2dAtoContinue = Content.Load<Texture2D>("Textures\\A to continue");
          

            // The bubble is shared by every power-up below; the item textures are kept in fields
            // and also passed to powerUps.
            t2dBubble = Content.Load<Texture2D>("Textures\\Bubble");
            t2dPizza = Content.Load<Texture2D>("Textures\\pizza");

            t2dCoffee = Content.Load<Texture2D>("Textures\\coffee");
            
            t2dMovie = Content.Load<Texture2D>("Textures\\movie");
            t2dBoxOffice = Content.Load<Texture2D>("Textures\\box office tickets");

            t2dBurger = Content.Load<Texture2D>("Textures\\burger");

            t2dCarWash = Content.Load<Texture2D>("Textures\\car wash");

            t2dCupcake = Content.Load<Texture2D>("Textures\\cupcake");

            t2dDoughnut = Content.Load<Texture2D>("Textures\\doughnut");
            t2dFlowers = Content.Load<Texture2D>("Textures\\flowers");
            t2dHotDog = Content.Load<Texture2D>("Textures\\hot dog");
            t2dIceCream = Content.Load<Texture2D>("Textures\\ice cream");
            t2dNoodles = Content.Load<Texture2D>("Textures\\noodles");
            t2dRing = Content.Load<Texture2D>("Textures\\ring");
            t2dSushi = Content.Load<Texture2D>("Textures\\sushi");

            t2dItemTick = Content.Load<Texture2D>("Textures\\Item tick");

            // Index 0 uses a bullet texture loaded inline, and indexes 1 to 14 are the delivery
            // items in the same order as the order layers above. All of these pass 1 and a 113 by
            // 113 frame.
            powerUps[0] = new PowerUp2(Content.Load<Texture2D>("Textures\\bullet"), t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[1] = new PowerUp2(t2dPizza, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[2] = new PowerUp2(t2dCoffee, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[3] = new PowerUp2(t2dMovie, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[4] = new PowerUp2(t2dBoxOffice, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[5] = new PowerUp2(t2dBurger, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[6] = new PowerUp2(t2dCarWash, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[7] = new PowerUp2(t2dCupcake, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[8] = new PowerUp2(t2dDoughnut, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[9] = new PowerUp2(t2dFlowers, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[10] = new PowerUp2(t2dHotDog, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[11] = new PowerUp2(t2dIceCream, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[12] = new PowerUp2(t2dNoodles, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[13] = new PowerUp2(t2dRing, t2dBubble, 1, 0, 0, 113, 113, 1);
            powerUps[14] = new PowerUp2(t2dSushi, t2dBubble, 1, 0, 0, 113, 113, 1);
            // The finish line differs from the other fifteen power-ups: it passes 0 instead of 1,
            // and its frame is 83 by 374.
            powerUps[15] = new PowerUp2(Content.Load<Texture2D>("Textures\\Finish Line"), t2dBubble, 0, 0, 0, 83, 374, 1);

            // PlayerShots slots map to firing, firing with an empty gun, and reloading, in that
            // order.
            PlayerShots[0] = Content.Load<SoundEffect>("Sounds\\gun1");
            PlayerShots[1] = Content.Load<SoundEffect>("Sounds\\Empty Gun");
            PlayerShots[2] = Content.Load<SoundEffect>("Sounds\\Gun reload");

            ExplosionSounds[0] = Content.Load<SoundEffect>("Sounds\\battle003");
            ExplosionSounds[1] = Content.Load<SoundEffect>("Sounds\\battle004");
            PowerUpPickupSound = Content.Load<SoundEffect>("Sounds\\item");
            CoinSound = Content.Load<SoundEffect>("Sounds\\coin2");

            PoliceSirenSound = Content.Load<SoundEffect>("Sounds\\Police Siren");

            BuyUpgradeSound = Content.Load<SoundEffect>("Sounds\\Buy Upgrade");

            TitleSound = Content.Load<SoundEffect>("Sounds\\Title");

            MenuSelectSound = Content.Load<SoundEffect>("Sounds\\clickmenu");
            MenuMoveSound = Content.Load<SoundEffect>("Sounds\\menu_click");
            MenuSelectError = Content.Load<SoundEffect>("Sounds\\menu-error");

            CarIdleSound = Content.Load<SoundEffect>("Sounds\\Car Idle");
            // The idle loop is set to repeat at volume 0.05 but is not started here. Using an
            // instance instead of SoundEffect.Play keeps a handle that other code can pause, stop
            // or resume.
            CarIdleFX = CarIdleSound.CreateInstance();
            CarIdleFX.IsLooped = true;
            CarIdleFX.Volume = .05f;
            // Siren and title play once per start; as instances, they can be checked or stopped
            // before they are triggered again.
            PoliceSirenFX = PoliceSirenSound.CreateInstance();
            PoliceSirenFX.IsLooped = false;
            TitleFX = TitleSound.CreateInstance();
            TitleFX.IsLooped = false;

            // All three gameplay tracks are loaded, but only GameMusic3 gets a looping instance
            // here.
            GameMusic1 = Content.Load<SoundEffect>("Sounds\\game play 1");
            GameMusic2 = Content.Load<SoundEffect>("Sounds\\game play 2");
            GameMusic3 = Content.Load<SoundEffect>("Sounds\\game play 3");
            GameMusicLoop = GameMusic3.CreateInstance();
            GameMusicLoop.IsLooped = true;

            // Menu music loops at volume 0.4 and is started immediately, so it is already playing
            // when the first screen appears after loading.
            MenuMusic1 = Content.Load<SoundEffect>("Sounds\\Title music");
            MenuMusicLoop = MenuMusic1.CreateInstance();
            MenuMusicLoop.IsLooped = true;
            MenuMusicLoop.Volume = .4f;
            MenuMusicLoop.Play();


            // Speed-up and slow-down are one-shot instances kept separate from the looping idle
            // sound, so they can be started on acceleration changes without stopping the idle
            // loop.
            CarSpeedFX = Content.Load<SoundEffect>("Sounds\\Speed Up");
            CarSpeedUpFX = CarSpeedFX.CreateInstance();
            CarSpeedUpFX.IsLooped = false;
            CarSlowFX = Content.Load<SoundEffect>("Sounds\\slow down");
            CarSlowDownFX = CarSlowFX.CreateInstance();
            CarSlowDownFX.IsLooped = false;

            // Set only after every asset and pool above exists, so the save/load handling keyed on
            // mode runs with content already in place.
            this.mode = SaveLoadMode.Load;
        }

        /// <summary>
        /// Nothing is released here. Everything above was loaded through Content, so its lifetime
        /// follows that ContentManager.
        /// </summary>
        protected override void UnloadContent()
        {
        }
    }
}
