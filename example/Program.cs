/*
 * Wraps each command-line argument in an ErrorViewModel, prints its ShowRequestId flag, then
 * reprints the models sorted.
 */
using System;
using insightintelligence.Models;

namespace insightintelligence.Example;

public static class Program
{
	public static void Main(string[] args)
	{
		ErrorViewModel[] models = Array.ConvertAll(args, arg => new ErrorViewModel(arg));
		foreach (ErrorViewModel model in models)
		{
			Console.WriteLine($"{model} shows request id: {model.ShowRequestId}");
		}
		// Sorts in place using the models' own comparison.
		Array.Sort(models);
		Console.WriteLine("sorted:");
		foreach (ErrorViewModel model in models)
		{
			Console.WriteLine(model);
		}
	}
}
