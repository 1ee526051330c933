// Lets the tests see the terminal link's internal state.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
