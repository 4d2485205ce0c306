/*
 * Checks that once the plugin is constructed, loading a level drops the entries whose enemyName or
 * name is Puffer and keeps the one with no enemy type.
 */
#:package xunit.v3@3.2.2
#:property PublishAot=false
#:project src

using Xunit;

public class RemoveSporeLizardsPatchTests
{
    [Fact]
    public void LoadNewLevelRemovesSporeLizards()
    {
        new NoSporeLizards.Plugin();
        var level = new SelectableLevel();
        level.Enemies.Add(new() { enemyType = new() { enemyName = "Puffer" } });
        level.Enemies.Add(new() { enemyType = new() { name = "Puffer" } });
        level.Enemies.Add(new());
        new RoundManager().LoadNewLevel(0, level);
        Assert.Null(Assert.Single(level.Enemies).enemyType);
    }
}
