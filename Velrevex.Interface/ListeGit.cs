/*
 * A void callback taking one GitYon argument named Yon.
 */
namespace Velrevex.Interface
{
    public delegate void ListeGit(GitYon Yon);
}
