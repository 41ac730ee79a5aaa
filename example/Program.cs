// Does Unity's part: wakes a PreferenceManager as a scene load does, uses the jobs, and saves
// PlayerPrefs as a normal quit does.
using System;
using System.Reflection;
using UnityEngine;

typeof(PreferenceManager).GetMethod ("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (new PreferenceManager (), null);

Game.onGameStateChangeEvent += state => Console.WriteLine ("Game state: " + state);
Game.SetGameState (GameState.CASUAL);

Console.WriteLine ("Speed unit: " + PreferenceManager.SpeedUnit);
Console.WriteLine ("Chapter: " + PreferenceManager.chapterCount);
Console.WriteLine ("Bank balance: " + PreferenceManager.bankBalance);
Console.WriteLine ("SFX enabled: " + PreferenceManager.isSFXEnabled);
Console.WriteLine ("Music enabled: " + PreferenceManager.isMusicEnabled);
Console.WriteLine ("SFX volume: " + PreferenceManager.SFXVolume);
Console.WriteLine ("Connected to internet: " + Game.isConnectedToInternet);

PlayerPrefs.Save ();
