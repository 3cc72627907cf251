/*
 * Builds a copy of a Bloco that carries a given responsible list and keeps all its other fields
 * unchanged.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos;

using System.Linq;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

internal static class BlocoExtensions
{
    public static Bloco ComResponsaveis(
        this Bloco bloco,
        ResponsavelBloco[] responsaveis)
    {
        return new Bloco
        (
            bloco.Fazenda,
            bloco.Identidade,
            bloco.Nome,
            bloco.Area,
            bloco.Contorno?.ToArray(),
            responsaveis
        );
    }
}
