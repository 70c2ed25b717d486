// Host lines that build a scene of the game, for tests to append their own input to.
static class Scenes
{
    // The survival scene: GameControl, the singletons the Starts need, the ninja, the score, health
    // and pause UI, and the spawners with prefabs carrying the game's components. The ninja and its
    // slashes are tagged Player: asteroids, comets and the rest take a hit from a "Player" collider.
    // ScoreManager.pointsPerSecond is the Inspector's starting pace of the score.
    public const string Survival = @"
new GameControl GameControl
new LevelManager LevelManager
new MainCamera Camera
tag MainCamera MainCamera
new EventSystem EventSystem
new StarControl StarControl
new SpecOpsHandler SpecOpsHandler Animator
new MissionSelector MissionSelector
new MissionHandler MissionHandler Animator
new MissionDisplay MissionDisplay
new ScoreManager ScoreManager
set ScoreManager.ScoreManager.pointsPerSecond 10
new HealthBar HealthBar
new NukeOverlay NukeOverlay Animator
new PauseMenu PauseMenu
new Ninja_Player Ninja_Script Ninja_Move Ninja_Attack Animator AudioSource ParticleSystem BoxCollider2D
tag Ninja_Player Player
new Sword SwordManager Animator
prefab LaserWave LaserWasDisapator Rigidbody2D SpriteRenderer BoxCollider2D
prefab LaserWaveMedium LaserWasDisapator Rigidbody2D SpriteRenderer BoxCollider2D
prefab LaserWaveLarge LaserWasDisapator Rigidbody2D SpriteRenderer BoxCollider2D
tag LaserWave Player
tag LaserWaveMedium Player
tag LaserWaveLarge Player
set Ninja_Player.Ninja_Attack.LaserWave @LaserWave
set Ninja_Player.Ninja_Attack.LaserWaveMedium @LaserWaveMedium
set Ninja_Player.Ninja_Attack.LaserWaveLarge @LaserWaveLarge
new Spawner SpawnController CoinSpawner BoosterSpawner
prefab AsteroidSmall Asteroid Rigidbody2D Animator ParticleSystem AudioSource PolygonCollider2D
prefab AsteroidMed Asteroid Rigidbody2D Animator ParticleSystem AudioSource PolygonCollider2D
prefab AsteroidLarge Asteroid Rigidbody2D Animator ParticleSystem AudioSource PolygonCollider2D
tag AsteroidSmall A_Small
tag AsteroidMed A_Med
tag AsteroidLarge A_Large
prefab Comet Comet Rigidbody2D Animator AudioSource PolygonCollider2D
prefab CometLarge Comet Rigidbody2D Animator AudioSource PolygonCollider2D
tag Comet C_Small
tag CometLarge C_Large
set Spawner.SpawnController.spawnSmall @AsteroidSmall
set Spawner.SpawnController.spawnMedium @AsteroidMed
set Spawner.SpawnController.spawnLarge @AsteroidLarge
set Spawner.SpawnController.spawnCometLarge @Comet
set Spawner.SpawnController.spawnCometMassive @CometLarge
prefab Minefield Contact_Mine Rigidbody2D Animator AudioSource CircleCollider2D
tag Minefield Mine
prefab Starship ShipMover Rigidbody2D
prefab Station StationMover Rigidbody2D
prefab ScrapYard Mover Rigidbody2D
set Spawner.SpawnController.spawnMines @Minefield
set Spawner.SpawnController.spawnMoneyMines @Minefield
set Spawner.SpawnController.spawnStarShip @Starship
set Spawner.SpawnController.spawnStation @Station
set Spawner.SpawnController.spawnScrapYard @ScrapYard
prefab CoinGroup CoinGroup Rigidbody2D
prefab Coin Coin Rigidbody2D Animator SpriteRenderer CircleCollider2D
tag Coin Coin
set Coin.Transform.parent @CoinGroup
set Spawner.CoinSpawner.coinGroup @CoinGroup
set Spawner.CoinSpawner.coinGroup2 @CoinGroup
prefab Diamond Gem Rigidbody2D Animator PolygonCollider2D
tag Diamond Coin
prefab DiamondTrail GemParticle ParticleSystem
set DiamondTrail.Transform.parent @Diamond
set Spawner.CoinSpawner.Diamond @Diamond
prefab ""Shield Booster"" Booster Rigidbody2D Animator CircleCollider2D
prefab ""Attack Booster"" Booster Rigidbody2D Animator CircleCollider2D
prefab ""Money Booster"" Booster Rigidbody2D Animator CircleCollider2D
tag ""Shield Booster"" Booster
tag ""Attack Booster"" Booster
tag ""Money Booster"" Booster
set Spawner.BoosterSpawner.boosterSpawn @""Shield Booster"" @""Attack Booster"" @""Money Booster""
set Spawner.BoosterSpawner.boosterSpawn2 @""Shield Booster"" @""Money Booster""
set Spawner.BoosterSpawner.boosterSpawn3 @""Shield Booster"" @""Attack Booster""
set Spawner.BoosterSpawner.boosterSpawn4 @""Shield Booster""
";
}
