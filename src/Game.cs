/*
 * Keeps the game state in static members and sends game-state and UI-state changes to static event
 * subscribers.
 */
using UnityEngine;
using System;

public sealed class Game
{
    public const float SAMPLECONST = 10f;
    public static bool isTesting = false;

    public Game()
	{
	
	}

    public static event Action<GameState> onGameStateChangeEvent;
    public static event Action<UIState> onUIStateChangeEvent;

    public static GameState gameState = GameState.CASUAL;

    public static bool isConnectedToInternet
    {
        get
        {
            // Any reachability other than NotReachable, whether carrier or local-area, counts as
            // connected.
            if (Application.internetReachability == NetworkReachability.NotReachable) {
                return false;
            }
            return true;
        }
    }

    public static void SetGameState(GameState state)
    {
        // The state is stored before the event fires, so handlers that read gameState see the new
        // value.
        gameState = state;
        if (onGameStateChangeEvent != null) {
            onGameStateChangeEvent (gameState);
        }
    }

    /// <summary>
    /// The UI state is not stored anywhere; only current subscribers receive it.
    /// </summary>
    public static void SetUIState(UIState uiState)
    {
        if (onUIStateChangeEvent != null) {
            onUIStateChangeEvent (uiState);
        }
    }
}
