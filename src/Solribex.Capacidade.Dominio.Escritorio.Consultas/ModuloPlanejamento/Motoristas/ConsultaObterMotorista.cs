/*
 * Looks up a single Motorista by its two-part identity, person and vehicle, through a find-one
 * query created once by FindOneJoinedFactory and reused by every Handle call. Handle copies the
 * two ids from the request into an IdentidadeMotorista key and awaits the query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas
{
    internal sealed class ConsultaObterMotorista
        : QueryHandler<ObterMotorista, Dados.Motorista>
    {
        public ConsultaObterMotorista(
            FindOneJoinedFactory<Dados.Motorista, IdentidadeMotorista> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<Dados.Motorista> Handle(
            ObterMotorista request, CancellationToken cancellationToken)
        {
            // Argument order matters: IdentidadeMotorista takes the person id first and the
            // vehicle id second, both as int.
            return await this.findOneQuery.Execute(
                new IdentidadeMotorista(
                    request.IdentidadePessoa,
                    request.IdentidadeVeiculo),
                cancellationToken).NoSync();
        }

        private readonly RepositoryQuery<IdentidadeMotorista, Dados.Motorista> findOneQuery;
    }
}
