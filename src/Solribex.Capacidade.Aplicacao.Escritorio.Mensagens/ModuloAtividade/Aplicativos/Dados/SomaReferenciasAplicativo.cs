/*
 * Result record holding an application identity and a 64-bit count of activities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados
{
    public sealed record SomaReferenciasAplicativo(int Identidade, long NumeroAtividades);
}
