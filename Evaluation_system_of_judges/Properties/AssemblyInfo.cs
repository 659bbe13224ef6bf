[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Evaluation_system_of_judges.Tests")]
