/*
 * Defines platform IDs as integer constants and reads the current platform from the build resource
 * on first access.
 */
using UnityEngine;
using Valtanix.Build;

namespace Valtanix {
	public static class Platform {
		public const int Unknown = 0;
		public const int iOS = 1;
		public const int tvOS = 2;
		public const int Android = 3;
		public const int Amazon = 4;
		public const int Windows = 5;
		public const int WebPlayer = 6;
		public const int macOS = 7;
		public const int WindowsStandalone = 8;
		public const int Linux = 9;
		public const int WebGL = 10;
		public const int SamsungTV = 11;
		/// <summary>
		/// One more than the highest ID.
		/// </summary>
		public const int Count = 12;

		static int current = -1;

		public static int Current {
			get {
				// -1 means not loaded; a failed read stores -1 again, so it is retried on each
				// access.
				if ( current < 0 ) {
					current = PlatformFileUtil.ReadPlatformFile();
				}

				return current;
			}
		}
	}
}
