using System.IO;
using braraVio.Interop.Extensions;
using braraVio.Interop.Extensions.IO;
using Xunit;

namespace Tests
{
	public class InteropExtensionsTests
	{
		/// <summary>The msg mail's attachments reach Outlook as temporary files named after them.</summary>
		[Fact]
		public void AttachmentGoesToTemporaryFileUnderCleanedNameUntilDisposed()
		{
			string name = "Programm/2026.txt".ReplaceInvalidPathChars('_');
			Assert.Equal("Programm_2026.txt", name);
			FileInfo info;
			using (TemporaryFile file = new TemporaryFile(name, new byte[] { 1, 2, 3 }))
			{
				info = file.Info;
				Assert.Equal(System.IO.Path.Combine(System.IO.Path.GetTempPath(), name), info.FullName);
				Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(info.FullName));
			}
			Assert.False(System.IO.File.Exists(info.FullName));
		}

		/// <summary>A value-type property read off a missing object or property gives its default.</summary>
		[Fact]
		public void PropertyValueOfMissingObjectOrPropertyIsDefault()
		{
			Assert.Equal(3, "abc".GetPropertyValue<int>("Length"));
			Assert.Equal(0, "abc".GetPropertyValue<int>("Missing"));
			Assert.Equal(0, ((object)null).GetPropertyValue<int>("Length"));
		}
	}
}
