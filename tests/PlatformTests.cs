/*
 * Writes the platform resource file under the working directory and checks that
 * PlatformFileUtil.ReadPlatformFile parses the number in it, returning -1 for other text or a
 * missing file.
 */
using System.IO;
using Valtanix;
using Valtanix.Build;
using Xunit;

public class PlatformTests {
	const string file = "Assets/Resources/BuildDefines/platformInfo.txt";

	static void Write(string text) {
		Directory.CreateDirectory(Path.GetDirectoryName(file));
		File.WriteAllText(file, text);
	}

	[Fact]
	public void ReadPlatformFileParsesTheResource() {
		Write("9");
		Assert.Equal(Platform.Linux, PlatformFileUtil.ReadPlatformFile());
		Write("linux");
		Assert.Equal(-1, PlatformFileUtil.ReadPlatformFile());
		File.Delete(file);
		Assert.Equal(-1, PlatformFileUtil.ReadPlatformFile());
	}

	[Fact]
	public void CurrentRereadsUntilItParsesThenKeepsIt() {
		Write("linux");
		Assert.Equal(-1, Platform.Current);
		Write("3");
		Assert.Equal(3, Platform.Current);
		Write("9");
		// Current is expected to keep its first parsed value, so this later file change must not
		// show.
		Assert.Equal(3, Platform.Current);
	}
}
