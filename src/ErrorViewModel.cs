/*
 * Holds the request identifier for an error page, and bases equality, ordering and hashing on that
 * single string. The constructor stores the identifier. RequestId and ShowRequestId read it, and
 * the comparison and equality members compare it, so equal identifiers give equal objects with
 * equal hashes.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;

namespace insightintelligence.Models;

[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class ErrorViewModel : IEquatable<ErrorViewModel>, IComparable<ErrorViewModel>, IComparable, IStructuralEquatable, IStructuralComparable
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal string requestIdValue;

	[method: DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ErrorViewModel))]
	public ErrorViewModel(string requestId)
	{
		requestIdValue = requestId;
	}

	public override string ToString()
	{
		// Formats the record through F# structured printing with the "%+A" format.
		return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ErrorViewModel, string>, Unit, string, string, ErrorViewModel>("%+A")).Invoke(this);
	}

	[CompilationMapping(SourceConstructFlags.Field, 0)]
	public string RequestId
	{
		[DebuggerNonUserCode]
		get
		{
			return requestIdValue;
		}
	}

	/// <summary>
	/// True only when the identifier is neither null nor empty, so a blank identifier stays hidden.
	/// </summary>
	public bool ShowRequestId => !string.IsNullOrEmpty(requestIdValue);

	public int CompareTo(ErrorViewModel obj)
	{
		if (this == null)
		{
			return (obj == null) ? 0 : (-1);
		}
		if (obj != null)
		{
			// Ordinal comparison puts a null identifier before any string, and "A" before "a"
			// because 65 < 97.
			return string.CompareOrdinal(requestIdValue, obj.requestIdValue);
		}
		// A non-null instance sorts after a null argument.
		return 1;
	}

	public int CompareTo(object obj)
	{
		// A non-ErrorViewModel argument throws InvalidCastException, while null casts cleanly and
		// yields 1.
		return CompareTo((ErrorViewModel)obj);
	}

	public int CompareTo(object obj, IComparer comp)
	{
		// The comparer is ignored, so ordering matches CompareTo.
		ErrorViewModel other = (ErrorViewModel)obj;
		if (this == null)
		{
			return (other == null) ? 0 : (-1);
		}
		if (other != null)
		{
			return string.CompareOrdinal(requestIdValue, other.requestIdValue);
		}
		return 1;
	}

	public int GetHashCode(IEqualityComparer comp)
	{
		if (this == null)
		{
			return 0;
		}
		int seed = -1640531527;
		// A null identifier hashes as 0, which leaves just the seed.
		int valueHash = ((requestIdValue == null) ? 0 : requestIdValue.GetHashCode());
		// The seed plus the string's hash, wrapping on overflow; a string hash of 5 gives -1640531522.
		return seed + valueHash;
	}

	public override int GetHashCode()
	{
		return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
	}

	public bool Equals(ErrorViewModel obj, IEqualityComparer comp)
	{
		if (this == null)
		{
			return obj == null;
		}
		if (obj != null)
		{
			// Ordinal and case-sensitive; two null identifiers count as equal.
			return string.Equals(requestIdValue, obj.requestIdValue);
		}
		return false;
	}

	public bool Equals(object obj, IEqualityComparer comp)
	{
		// Null or any other type gives false.
		if (obj is ErrorViewModel other)
		{
			return Equals(other, comp);
		}
		return false;
	}

	public bool Equals(ErrorViewModel obj)
	{
		if (this == null)
		{
			return obj == null;
		}
		if (obj != null)
		{
			return string.Equals(requestIdValue, obj.requestIdValue);
		}
		return false;
	}

	public override bool Equals(object obj)
	{
		if (obj is ErrorViewModel other)
		{
			return Equals(other);
		}
		return false;
	}
}
