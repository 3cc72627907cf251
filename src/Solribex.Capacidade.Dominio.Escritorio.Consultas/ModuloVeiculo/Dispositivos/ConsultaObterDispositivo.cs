/*
 * Loads one device by its numeric identity. The request's Identidade is wrapped in an
 * IdentidadeDispositivo key and passed to a joined find-one query, which the constructor builds
 * once from its factory. The query's result is returned as is, with no null check here, so a
 * missing device yields whatever the query returns when nothing matches.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    
    internal sealed class ConsultaObterDispositivo : QueryHandler<ObterDispositivo, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados.Dispositivo>
    {
        private readonly RepositoryQuery<IdentidadeDispositivo, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados.Dispositivo> findQuery;

        public ConsultaObterDispositivo(FindOneJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados.Dispositivo, IdentidadeDispositivo> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }

        public Task<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados.Dispositivo> Handle(ObterDispositivo request, CancellationToken cancellationToken) => findQuery.Execute(new IdentidadeDispositivo(request.Identidade), cancellationToken);
    }
}
