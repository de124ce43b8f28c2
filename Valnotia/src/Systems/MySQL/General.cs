namespace Valnotia.Systems.MySQL
{
}
