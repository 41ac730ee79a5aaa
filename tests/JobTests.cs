/*
 * Tests PreferenceManager and Game through their static members, which share one PlayerPrefs store
 * and static events across tests. The Awake helper runs PreferenceManager's non-public Awake by
 * reflection on a new instance, as a scene load would. The first-launch test depends on call
 * order: it empties the store, plants a key, wakes, changes a value, then wakes again.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

public class JobTests
{
	static void Awake()
	{
		typeof(PreferenceManager).GetMethod ("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (new PreferenceManager (), null);
	}

	[Fact]
	public void FirstLaunchWipesAndWritesDefaultsOnce()
	{
		PlayerPrefs.DeleteAll ();
		PlayerPrefs.SetString ("stale", "x");
		Awake ();
		Assert.False (PlayerPrefs.HasKey ("stale"));
		Assert.True (PreferenceManager.isSFXEnabled);
		Assert.True (PreferenceManager.isMusicEnabled);
		Assert.Equal (0.75f, PreferenceManager.SFXVolume);
		Assert.Equal ("Kmh", PreferenceManager.SpeedUnit);
		Assert.Equal (1000L, PreferenceManager.bankBalance);
		Assert.Equal (1, PreferenceManager.chapterCount);

		// A second Awake must keep this 3 instead of writing back the default of 1.
		PreferenceManager.chapterCount = 3;
		Awake ();
		Assert.Equal (3, PreferenceManager.chapterCount);
	}

	[Fact]
	public void PreferencesReadBackWhatIsSet()
	{
		PreferenceManager.isSFXEnabled = true;
		PreferenceManager.isSFXEnabled = false;
		// 5000000000 is above int.MaxValue, 2147483647, so reading it back checks that bankBalance
		// keeps a full long.
		PreferenceManager.bankBalance = 5000000000L;
		Assert.False (PreferenceManager.isSFXEnabled);
		Assert.Equal (5000000000L, PreferenceManager.bankBalance);
	}

	[Fact]
	public void GameStateIsStoredBeforeSubscribersAreToldEachTime()
	{
		var seen = new List<GameState> ();
		Action<GameState> handler = state => seen.Add (Game.gameState);
		// -1 is no named GameState, so the first call is a real change; the repeated CASUAL then
		// checks that subscribers are told even when the state stays the same.
		Game.gameState = (GameState)(-1);
		Game.onGameStateChangeEvent += handler;
		Game.SetGameState (GameState.CASUAL);
		Game.SetGameState (GameState.CASUAL);
		Game.onGameStateChangeEvent -= handler;
		Assert.Equal (new[] { GameState.CASUAL, GameState.CASUAL }, seen);
	}

	[Fact]
	public void UIStateIsPassedToSubscribers()
	{
		var seen = new List<UIState> ();
		Action<UIState> handler = seen.Add;
		Game.onUIStateChangeEvent += handler;
		Game.SetUIState ((UIState)1);
		Game.onUIStateChangeEvent -= handler;
		Assert.Equal (new[] { (UIState)1 }, seen);
	}

	[Fact]
	public void InternetCheckFollowsReachability()
	{
		Assert.Equal (Application.internetReachability != NetworkReachability.NotReachable, Game.isConnectedToInternet);
	}
}
