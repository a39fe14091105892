// Stand-in for the ads, more-games and share service. No ad, overlay or share sheet is shown: each
// call is recorded and printed.
using System.Collections.Generic;
using UnityEngine;

public class gameConfigs
{
	public static bool ForMobile = true;
	public static gameConfigs mee = new gameConfigs();
	public static string MENU_page = "MENU";
	public static string INGAME_page = "INGAME";
	public static string LEVELCOMPLETE_page = "LEVELCOMPLETE";
	public static bool ismoreGamesShowing;

	// What the game asked for, in order.
	public static readonly List<string> Asked = new List<string>();

	static void Record(string call)
	{
		Asked.Add(call);
		Debug.Log("[Ads] " + call);
	}

	public void runActions(string page, int count) { Record("runActions " + page + " " + count); }
	public static void moreGames() { Record("moreGames"); }
	public static void shareNew() { Record("shareNew"); }
}
