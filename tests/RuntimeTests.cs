/*
 * Exercises the runtime: one TextFileDeviceFactory writing, appending and reading a temp file
 * through a Text, and TObjectHelper's metaclass lookups on the error types and on
 * TextFileDeviceFactory, comparing metaclasses with Assert.Same.
 */
using System;
using System.IO;
using System.Text;
using Borland.Delphi;
using Xunit;

namespace Tests
{
	/// <summary>The runtime library: text files and class references.</summary>
	public class RuntimeTests
	{
		/// <summary>
		/// Records the order in which Free calls its two hooks.
		/// </summary>
		class Notified : IFreeNotify, IDisposable
		{
			public string Log = "";
			public void BeforeFree() { this.Log += "BeforeFree "; }
			public void Dispose() { this.Log += "Dispose"; }
		}

		static void Write(TextFileDeviceFactory factory, Text t, ushort mode, string line)
		{
			// Each write expects Open to return 0, and flushes before Close so the line is in the
			// file before it is read back.
			Assert.Equal(0, factory.Open(t, mode));
			t.Writer.WriteLine(line);
			t.Writer.Flush();
			factory.Close(t);
		}

		[Fact]
		public void ATextIsWrittenAppendedReadBackAndRewritten()
		{
			TextFileDeviceFactory factory = new TextFileDeviceFactory();
			Text t = new Text();
			t.Filename = Path.GetTempFileName();
			Write(factory, t, 55218, "one");
			Write(factory, t, 55219, "two");
			// Close leaves the Text in mode 55216, closed.
			Assert.Equal(55216, t.Mode);
			factory.Open(t, 55217);
			Assert.Null(t.Writer);
			Assert.Equal("one", t.Reader.ReadLine());
			Assert.Equal("two", t.Reader.ReadLine());
			Assert.Null(t.Reader.ReadLine());
			factory.Close(t);
			// Mode 55218 rewrites the file, so the two earlier lines are gone.
			Write(factory, t, 55218, "three");
			Assert.Equal(new[] { "three" }, File.ReadAllLines(t.Filename));
			// Non-ASCII text comes back as written under a single-byte Ansi code page.
			Encoding ansi = Borland.Delphi.Units.System.AnsiEncoding;
			Borland.Delphi.Units.System.AnsiEncoding = Encoding.GetEncoding("iso-8859-1");
			Write(factory, t, 55218, "caf\u00e9");
			factory.Open(t, 55217);
			// The code page is put back only after Open, so the read succeeds only if the reader
			// took Latin-1 when it was opened.
			Borland.Delphi.Units.System.AnsiEncoding = ansi;
			Assert.Equal("caf\u00e9", t.Reader.ReadLine());
			factory.Close(t);
		}

		[Fact]
		public void ErrorMetaclassesCreateAndChainToERuntimeError()
		{
			a meta = EAccessDenied.MetaEAccessDenied.Instance;
			EAccessDenied error = (EAccessDenied)EAccessDenied.MetaEAccessDenied.Instance.Create("denied");
			Assert.Equal("denied", error.Message);
			Assert.Same(meta, TObjectHelper.ClassType(error));
			// ClassParent finds FClassParent set to ERuntimeError's shared metaclass, so the chain
			// runs one way only, as the next two asserts check.
			Assert.Same(ERuntimeError.aw.dg, TObjectHelper.ClassParent(meta));
			Assert.True(TObjectHelper.InheritsFrom(meta, ERuntimeError.aw.dg));
			Assert.False(TObjectHelper.InheritsFrom(ERuntimeError.aw.dg, meta));
			a delegatorError = EClassDelegatorError.MetaEClassDelegatorError.Instance;
			// The test expects this metaclass to have no parent at all, neither a set FClassParent
			// nor a metaclass on its base type.
			Assert.Null(TObjectHelper.ClassParent(delegatorError));
			Assert.False(TObjectHelper.InheritsFrom(delegatorError, ERuntimeError.aw.dg));
		}

		[Fact]
		public void RuntimeErrorsAreCaughtAsERuntimeErrorButEClassDelegatorErrorIsNot()
		{
			// The inner catch takes each ERuntimeError, the outer one EClassDelegatorError; an
			// exception that reaches neither fails the test.
			foreach (Exception error in new Exception[] { new EAccessDenied(), new EDiskFull(), new EEndOfFile(), new EInvalidInput(), new EClassDelegatorError() })
			{
				try
				{
					try { throw error; }
					catch (ERuntimeError) { Assert.IsNotType<EClassDelegatorError>(error); }
				}
				catch (EClassDelegatorError) { }
			}
		}

		[Fact]
		public void TextFileDeviceFactoryClassReference()
		{
			TextFileDeviceFactory.MetaTextFileDeviceFactory meta = TextFileDeviceFactory.MetaTextFileDeviceFactory.Instance;
			TextFileDeviceFactory factory = (TextFileDeviceFactory)meta.Create();
			Assert.Same(meta, factory.ClassType());
			Assert.Equal("TextFileDeviceFactory", TextFileDeviceFactory.ClassName(meta));
			Assert.True(TextFileDeviceFactory.ClassNameIs(meta, "textfiledevicefactory"));
			Assert.False(TextFileDeviceFactory.ClassNameIs(meta, "Text"));
			Assert.Equal(typeof(TextFileDeviceFactory), TextFileDeviceFactory.ClassInfo(meta));
			Assert.Null(TextFileDeviceFactory.ClassParent(meta));
			// MethodAddress ignores case, so "open" finds the method named Open.
			Assert.Equal("Open", TextFileDeviceFactory.MethodName(meta, TextFileDeviceFactory.MethodAddress(meta, "open")));
			Assert.Null(TextFileDeviceFactory.MethodAddress(meta, "Reopen"));
		}

		[Fact]
		public void FreeRunsBeforeFreeThenDisposeAndFieldAddressReadsAField()
		{
			Notified notified = new Notified();
			TObjectHelper.Free(notified);
			Assert.Equal("BeforeFree Dispose", notified.Log);
			// FieldAddress also ignores case, reading the Log field's value through "log".
			Assert.Equal("BeforeFree Dispose", TObjectHelper.FieldAddress(notified, "log"));
		}
	}
}
