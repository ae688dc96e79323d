/*
 * Checks ErrorViewModel with xUnit: reading back the request id, when it is shown, its printed
 * form, and that equality, hashing and ordering agree across the typed, object and comparer-taking
 * overloads.
 */
using System;
using System.Collections;
using insightintelligence.Models;
using Xunit;

namespace insightintelligence.Tests;

public class ErrorViewModelTests
{
	[Fact]
	public void ReadsBackTheRequestId()
	{
		Assert.Equal("abc", new ErrorViewModel("abc").RequestId);
	}

	[Theory]
	[InlineData("abc", true)]
	[InlineData("", false)]
	[InlineData(null, false)]
	public void ShowsOnlyARequestIdWithText(string requestId, bool shown)
	{
		Assert.Equal(shown, new ErrorViewModel(requestId).ShowRequestId);
	}

	[Theory]
	[InlineData("abc", "{ RequestId = \"abc\" }")]
	[InlineData(null, "{ RequestId = null }")]
	public void PrintsAsAnFSharpRecord(string requestId, string printed)
	{
		Assert.Equal(printed, new ErrorViewModel(requestId).ToString());
	}

	[Fact]
	public void EqualIdsAreEqualAndHashAlikeInEveryForm()
	{
		var a = new ErrorViewModel("abc");
		// Builds a separate string instance with the same text, so equality must compare content
		// rather than reference.
		var b = new ErrorViewModel(new string("abc".ToCharArray()));
		// The comparer-taking overloads are checked with the framework's structural comparer.
		IEqualityComparer comp = StructuralComparisons.StructuralEqualityComparer;
		Assert.True(a.Equals(b) && a.Equals((object)b) && a.Equals(b, comp) && a.Equals((object)b, comp));
		Assert.Equal(a.GetHashCode(), b.GetHashCode());
		Assert.Equal(a.GetHashCode(comp), b.GetHashCode(comp));
		Assert.True(new ErrorViewModel(null).Equals(new ErrorViewModel(null)));
	}

	[Fact]
	public void CaseNullsAndOtherTypesAreNotEqual()
	{
		var a = new ErrorViewModel("abc");
		Assert.False(a.Equals(new ErrorViewModel("ABC")));
		// An empty id and a null id are not equal, though neither is shown.
		Assert.False(new ErrorViewModel("").Equals(new ErrorViewModel(null)));
		Assert.False(a.Equals((ErrorViewModel)null));
		Assert.False(a.Equals("abc"));
		Assert.False(a.Equals((object)"abc", StructuralComparisons.StructuralEqualityComparer));
	}

	[Fact]
	public void OrdersOrdinallyWithANullIdFirstInEveryForm()
	{
		var upper = new ErrorViewModel("ABC");
		var lower = new ErrorViewModel("abc");
		var none = new ErrorViewModel(null);
		// Ordering is ordinal, so 'A' (65) puts "ABC" before "abc" with 'a' (97).
		Assert.True(upper.CompareTo(lower) < 0);
		Assert.True(((IComparable)lower).CompareTo(upper) > 0);
		// A null id sorts before even an empty one.
		Assert.True(none.CompareTo(new ErrorViewModel(""), StructuralComparisons.StructuralComparer) < 0);
		Assert.Equal(0, lower.CompareTo(new ErrorViewModel("abc")));
	}

	[Fact]
	public void ANullArgumentComesFirstAndAnotherTypeThrows()
	{
		var model = new ErrorViewModel("abc");
		// Any instance compares greater than a null argument, giving exactly 1.
		Assert.Equal(1, model.CompareTo((ErrorViewModel)null));
		Assert.Equal(1, model.CompareTo((object)null));
		Assert.Equal(1, model.CompareTo(null, StructuralComparisons.StructuralComparer));
		// A string passed to the object overload is expected to throw InvalidCastException.
		Assert.Throws<InvalidCastException>(() => model.CompareTo((object)"abc"));
	}
}
