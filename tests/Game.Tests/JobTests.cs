using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests {

	[Fact]
	public void StartOpensTheMenuFromTheTitle () {
		Console.SetIn(new StringReader("Start!\n"));
		PlayerPrefs.DeleteAll();
		Program.Main();
		Assert.Equal("Menu", Application.loadedLevelName);
	}
}
