// Plays BepInEx and the game.
#:project src
#:property PublishAot=false

new NoSporeLizards.Plugin();
// Loading this level is what removes its one Puffer entry.
var level = new SelectableLevel { Enemies = { new() { enemyType = new() { enemyName = "Puffer" } } } };
new RoundManager().LoadNewLevel(0, level);
