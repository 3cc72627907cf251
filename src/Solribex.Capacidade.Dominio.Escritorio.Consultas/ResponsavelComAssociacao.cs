/*
 * Read-only pairing of a responsible record with the integer relationship key that
 * PreencherResponsaveis groups it by.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas
{
    internal sealed class ResponsavelComAssociacao<TModel>
    {
        public ResponsavelComAssociacao(int relacionamento, TModel responsavel)
        {
            Relacionamento = relacionamento;
            Responsavel = responsavel;
        }

        public int Relacionamento { get; }
        public TModel Responsavel { get; }
    }
}
