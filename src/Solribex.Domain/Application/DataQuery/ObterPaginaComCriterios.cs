using System.Collections.Generic;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Domain.Application.DataQuery
{
    /// <summary>
    /// Pede uma página dos registros que atendem a <see cref="Criterios"/>, na ordem de <see cref="Ordenacao"/>, dada pelos nomes das propriedades do modelo.
    /// </summary>
    public sealed record ObterPaginaComCriterios(MatchCriteriaCollection Criterios, IEnumerable<MatchSort> Ordenacao, int NumeroPagina, int TamanhoPagina)
        : ObterPagina(NumeroPagina, TamanhoPagina);
}
