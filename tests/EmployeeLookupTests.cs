/*
 * Drives the employee lookup page by posting with TextBox1 or ListBox1 as __EVENTTARGET, then
 * checks ListBox1's options, the visibility script written into the page and the text boxes'
 * values.
 */
using System.Collections.Generic;
using Xunit;

namespace Tests
{
	/// <summary>Part 001: typing in TextBox1 lists matching employees, picking one fills both boxes.</summary>
	public class EmployeeLookupTests
	{
		[Fact]
		public void TypingAPrefixListsTheMatchingEmployeesAndShowsTheList()
		{
			Browser page = new Browser("/001/WebForm1.aspx").Post("TextBox1", "TextBox1=ro");
			List<string> options = page.Options("ListBox1");
			// Sorted because the test fixes which employees match, not the order the page lists
			// them in.
			options.Sort();
			Assert.Equal(new[] { "121 Roberto", "2 Robert", "29 Roger", "36 Roger" }, options);
			Assert.Contains("style.visibility = \"visible\"</script>", page.Html);
		}

		[Fact]
		public void TextThatMatchesNobodyEmptiesAndHidesTheList()
		{
			Browser page = new Browser("/001/WebForm1.aspx").Post("TextBox1", "TextBox1=xq");
			Assert.Empty(page.Options("ListBox1"));
			Assert.Contains("style.visibility = \"hidden\"</script>", page.Html);
		}

		[Fact]
		public void PickingANameFillsBothBoxes()
		{
			Browser page = new Browser("/001/WebForm1.aspx").Post("TextBox1", "TextBox1=ro").Post("ListBox1", "ListBox1=121");
			Assert.Equal("Roberto", page.Fields()["TextBox1"]);
			Assert.Equal("121", page.Fields()["TextBox2"]);
		}
	}
}
