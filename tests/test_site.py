import os
import signal
import subprocess
import time

import pytest
import requests

URL = "http://127.0.0.1:8080/"


@pytest.fixture(scope="session", autouse=True)
def site():
    start = subprocess.Popen("./start.sh", start_new_session=True)
    for _ in range(60):
        try:
            if requests.get(URL).status_code != 502:
                break
        except requests.ConnectionError:
            pass
        time.sleep(1)
    yield
    os.killpg(start.pid, signal.SIGTERM)


def test_articles_page_has_form_and_text_box():
    page = requests.get(URL + "admin/articles.aspx").text
    assert 'id="form1"' in page and 'name="TextBox1"' in page
