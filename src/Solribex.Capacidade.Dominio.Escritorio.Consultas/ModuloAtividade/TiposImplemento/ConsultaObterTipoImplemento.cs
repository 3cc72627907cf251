/*
 * Loads a single implement type by id, together with its joined data, for the ObterTipoImplemento
 * request. The find-one-joined query is created once from its factory. Each call wraps the
 * request's integer identity in IdentidadeTipoImplemento. TipoImplementoDatabaseAdapter supplies
 * both directions for these types: it turns that key into the idimplementtype parameter and maps
 * the joined row back into a TipoImplemento.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento
{
    internal sealed class ConsultaObterTipoImplemento : Solribex.Domain.Application.Messaging.QueryHandler<ObterTipoImplemento, Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento>
    {
        private readonly RepositoryQuery<IdentidadeTipoImplemento, Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento> findOneQuery;

        public ConsultaObterTipoImplemento(FindOneJoinedFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento, IdentidadeTipoImplemento> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento> Handle(ObterTipoImplemento request, CancellationToken cancellationToken)
        {
            // The result is returned exactly as the query produced it, with no check for a missing
            // row in this method.
            return await findOneQuery.Execute(new IdentidadeTipoImplemento(request.Identidade), cancellationToken).NoSync();
        }
    }
}
