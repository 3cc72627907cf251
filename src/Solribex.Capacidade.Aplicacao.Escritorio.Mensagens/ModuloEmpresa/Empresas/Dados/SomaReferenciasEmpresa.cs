/*
 * Immutable record of an identity and seven long reference counts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados
{
    public sealed record SomaReferenciasEmpresa(int Identidade, long NumeroResponsaveis, long NumeroDispositivos, long NumeroFazendas, long NumeroImplementos, long NumeroPessoas, long NumeroVeiculos, long NumeroTurnos);
}
