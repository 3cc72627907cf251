/*
 * Empty message record; all its instances compare equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos
{
    public sealed record ContarNumeroContratosEstrategicos;
}
