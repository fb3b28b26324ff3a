#!/usr/bin/env bash
# Stand-in for the touchpad driver's installer (a host, not rebuilt here): loads the default
# settings of driver-defaults.txt (or the file given) into Mono's registry files, HKLM under
# $MONO_REGISTRY_PATH (default /etc/mono/registry), HKCU under $HOME/.mono/registry.
set -eu
file=${1:-$(dirname "$0")/driver-defaults.txt}
values=""
close() { if [ -n "$values" ]; then echo '</values>' >> "$values"; fi; }
while IFS= read -r line; do
  case "$line" in
    '#'*|'') ;;
    '[HKEY_'*)
      close
      key=$(printf '%s' "${line#*\\}" | tr -d ']' | tr '\\' / | tr '[:upper:]' '[:lower:]')
      case "$line" in
        '[HKEY_LOCAL_MACHINE\'*) values=${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/$key/values.xml ;;
        *) values=$HOME/.mono/registry/CurrentUser/$key/values.xml ;;
      esac
      mkdir -p "$(dirname "$values")"
      echo '<values>' > "$values" ;;
    *=*) printf '<value name="%s"\ntype="int">%s</value>\n' "${line%%=*}" "${line#*=}" >> "$values" ;;
  esac
done < "$file"
close
