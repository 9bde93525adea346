/// <summary>
/// A shared profile holding the player's stats; Scene.Build replaces it.
/// </summary>
public class GameProfile {

	public static GameProfile SharedInstance = new GameProfile();

	public PlayerStats Player = new PlayerStats();
}
