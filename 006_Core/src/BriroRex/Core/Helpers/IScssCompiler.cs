/*
 * Contract compiling one SCSS source or several, with shared parameters, asynchronously into a
 * single string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Core.Helpers
{
    public interface IScssCompiler
    {
        Task<string> CompileAsync(string source, ScssCompilationParameters parameters);
        Task<string> CompileAsync(IEnumerable<string> sources, ScssCompilationParameters parameters);
    }
}
