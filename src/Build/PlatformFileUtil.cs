/*
 * Loads the build-time platform resource and parses its text as an integer, returning -1 when the
 * resource is missing or unparsable.
 */
using UnityEngine;

namespace Valtanix.Build {
	public static class PlatformFileUtil {
		//リソースディレクトリ自体は生成側で記述
		public const string platformFileResourcePath = "BuildDefines/platformInfo";

		//ビルド時に書き込まれたファイルからプラットフォームを取得
		public static int ReadPlatformFile() {
			var asset = Resources.Load(platformFileResourcePath) as TextAsset;
			if(asset != null) {
				var platform = -1;
				if(int.TryParse(asset.text, out platform)) {
					return platform;
				}
			}

			return -1;
		}
	}
}
