/// <summary>
/// States passed to Game.SetGameState and its event; CASUAL is the only value.
/// </summary>
public enum GameState
{
	CASUAL
}
