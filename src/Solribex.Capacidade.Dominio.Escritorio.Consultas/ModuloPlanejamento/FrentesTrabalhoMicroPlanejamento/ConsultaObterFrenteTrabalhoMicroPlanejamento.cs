/*
 * Fetches one FrenteTrabalhoMicroPlanejamento by its two-part key. The constructor obtains a
 * find-one joined query from the factory. Handle packs the request's work-front id and
 * micro-planning id into an IdentidadeFrenteTrabalhoMicroPlanejamento and runs the query with it.
 * That identity is the type FrenteTrabalhoMicroPlanejamentoDatabaseAdapter turns into idworkfront
 * and idmicroplanning parameters.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class ConsultaObterFrenteTrabalhoMicroPlanejamento : QueryHandler
        <ObterFrenteTrabalhoMicroPlanejamento, FrenteTrabalhoMicroPlanejamento>
    {
        private readonly RepositoryQuery<IdentidadeFrenteTrabalhoMicroPlanejamento, FrenteTrabalhoMicroPlanejamento>
            findOneQuery;

        public ConsultaObterFrenteTrabalhoMicroPlanejamento(
            FindOneJoinedFactory<FrenteTrabalhoMicroPlanejamento, IdentidadeFrenteTrabalhoMicroPlanejamento>
                findOneFactory) => findOneQuery = findOneFactory.Create();

        /// <summary>
        /// Argument order matters: the identity takes the work-front id first and the
        /// micro-planning id second. For example, request ids 7 and 3 become idworkfront 7 and
        /// idmicroplanning 3.
        /// </summary>
        public async Task<FrenteTrabalhoMicroPlanejamento> Handle(
            ObterFrenteTrabalhoMicroPlanejamento request,
            CancellationToken cancellationToken) =>
                await findOneQuery.Execute(new IdentidadeFrenteTrabalhoMicroPlanejamento(
                    request.IdentidadeFrenteTrabalho
                    , request.IdentidadeMicroPlanejamento), cancellationToken).NoSync();
    }
}
